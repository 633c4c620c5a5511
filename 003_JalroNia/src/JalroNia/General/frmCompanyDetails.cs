/*
 * Shows a fixed-size dialog of text boxes for a company's details and passes their text to
 * CompanyDetails to add or update a record. The constructor that is used sets the mode: the
 * parameterless one leaves isEdit false and companyID 0, and the one taking an ID sets isEdit and
 * stores the ID. Save routes to Save() or Edit(), and each of them turns any exception into 0. A
 * nonzero result clears the form for another entry in add mode, or closes it in edit mode; 0 shows
 * a localized error message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
namespace JalroNia.General
{
    public class frmCompanyDetails :ZenbeVia.Windows.Forms.Form
    {
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Mode flag, set only by the constructors and read only by btnSave_Click.
        /// </summary>
        private bool isEdit = false;
		/// <summary>
		/// Record key sent to Edit; it stays 0 when the form is opened in add mode.
		/// </summary>
		private long companyID = 0;

		public frmCompanyDetails()
		{
			// Windows Form Designer 用にこの呼び出しが必要です。
			InitializeComponent();

			// Must follow InitializeComponent, because InitializeForms uses txtCompanyName, which
			// is created there.
			InitializeForms();
			isEdit = false;
		}

		public frmCompanyDetails(long companyID1)
		{
			// Windows Form Designer 用にこの呼び出しが必要です。
			InitializeComponent();

			InitializeForms();
			isEdit = true;
			companyID = companyID1;
			
		}

		private void InitializeForms()
		{
			// Company name has TabIndex 0, so entry starts at the first field of the tab order.
			txtCompanyName.Focus();
		}

		/// <summary>
		/// Empties every input and keeps Save enabled, then returns focus to the first field.
		/// </summary>
		private void ClearControls()
		{
			txtCompanyName.Text = "";
			txtRegistrationName.Text = "";
			txtAddress1.Text = "";
			txtAddress2.Text = "";
			txtAddress3.Text = "";
			txtAddress4.Text = "";
			txtCity.Text = "";
			txtDistrict.Text = "";
			txtCountry.Text = "";
			txtState.Text = "";
			txtPin.Text = "";
			txtWorkPhone.Text = "";
			txtOfficePhone.Text = "";
			txtContactPhone.Text = "";
			txtTaxRegNo1.Text = "";
			txtTaxRegNo2.Text = "";
			txtTaxRegNo3.Text = "";
			txtTaxRegNo4.Text = "";
			txtFax.Text = "";
			txtRemarks.Text = "";
			btnSave.Enabled = true;
			// Reuses the focus step so that after a successful add the user can type the next
			// company straight away.
			InitializeForms();
		}

		private int Save()
		{
			try
			{
				CompanyDetails mCompanyDetails = new CompanyDetails();
				// Arguments are positional, so their order must match CompanyDetails.Save's
				// parameter list; note that txtWorkPhone.Text is passed in two positions, after
				// the pin and before the office phone.
				return mCompanyDetails.Save(txtCompanyName.Text, txtRegistrationName.Text, txtAddress1.Text, txtAddress2.Text,
						txtAddress3.Text, txtAddress4.Text, txtCity.Text, txtDistrict.Text, txtState.Text, txtCountry.Text, txtPin.Text, txtWorkPhone.Text,
						txtTaxRegNo1.Text, txtTaxRegNo2.Text, txtTaxRegNo3.Text, txtTaxRegNo4.Text,
						txtWorkPhone.Text, txtOfficePhone.Text, txtContactPhone.Text, txtFax.Text, txtRemarks.Text);
			}
			catch (Exception)
			{
				// Any exception becomes 0, which btnSave_Click cannot tell apart from a
				// failed-save result and reports with the same message.
				return 0;
			}					
		}

		private int Edit()
		{
			try
			{
				CompanyDetails mCompanyDetails = new CompanyDetails();
				// Same argument order as Save, with companyID first to pick the record to update.
				return mCompanyDetails.Edit(companyID, txtCompanyName.Text, txtRegistrationName.Text, txtAddress1.Text, txtAddress2.Text,
						txtAddress3.Text, txtAddress4.Text, txtCity.Text, txtDistrict.Text, txtState.Text, txtCountry.Text, txtPin.Text, txtWorkPhone.Text,
						txtTaxRegNo1.Text, txtTaxRegNo2.Text, txtTaxRegNo3.Text, txtTaxRegNo4.Text,
						txtWorkPhone.Text, txtOfficePhone.Text, txtContactPhone.Text, txtFax.Text, txtRemarks.Text);
			}
			catch (Exception)
			{
				return 0;
			}
		}
        private void btnSave_Click(object sender, System.EventArgs e)
        {
			try
			{
				// isEdit is fixed at construction, so one form instance only ever adds or only
				// ever edits.
				if (isEdit)
				{
					// In edit mode a nonzero result ends the dialog, because there is no further
					// record to enter.
					if (Edit() != 0)
					{
						this.Dispose();
						this.Close();
					}
					else
					{
						// Message text is looked up through MultiLang by numeric keys, and both
						// modes show the same keys.
						ZenbeVia.General.ShowErrorMessage(this.Name, MultiLang.GetLangText(1012L),
							MultiLang.GetLangText(1013L), MultiLang.GetLangText(1007L));
					}
				}
				else
				{
					if (Save() != 0)
					{
						// In add mode the form stays open after a successful save and is emptied
						// for the next entry.
						ClearControls();
					}
					else
					{
						ZenbeVia.General.ShowErrorMessage(this.Name, MultiLang.GetLangText(1012L),
							MultiLang.GetLangText(1013L), MultiLang.GetLangText(1007L));
					}
				}

			}
			catch (Exception)
			{

			}
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // Clearing also re-enables Save and moves focus back to the company name.
            ClearControls();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only on an explicit dispose;
            // base.Dispose then releases the controls themselves.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private ZenbeVia.Windows.Forms.TextBox txtCountry;
        private ZenbeVia.Windows.Forms.Label lblCountry;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtFax;
        private ZenbeVia.Windows.Forms.Label lblFax;
        private ZenbeVia.Windows.Forms.Label lblStarCompanyName;
        private ZenbeVia.Windows.Forms.TextBox txtWorkPhone;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.TextBox txtOfficePhone;
        private ZenbeVia.Windows.Forms.Label lblOfficePhone;
        private ZenbeVia.Windows.Forms.TextBox txtPin;
        private ZenbeVia.Windows.Forms.Label lblPin;
        private ZenbeVia.Windows.Forms.TextBox txtState;
        private ZenbeVia.Windows.Forms.Label lblState;
        private ZenbeVia.Windows.Forms.TextBox txtDistrict;
        private ZenbeVia.Windows.Forms.Label lblDistrict;
        private ZenbeVia.Windows.Forms.TextBox txtCity;
        private ZenbeVia.Windows.Forms.Label lblCity;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label lblAddress2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TextBox txtCompanyName;
        private ZenbeVia.Windows.Forms.Label lblCompanyName;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.Label lblAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtRegistrationName;
        private ZenbeVia.Windows.Forms.Label lblRegistrationName;
        private ZenbeVia.Windows.Forms.TextBox txtAddress4;
        private ZenbeVia.Windows.Forms.Label lblAddress4;
        private ZenbeVia.Windows.Forms.TextBox txtAddress3;
        private ZenbeVia.Windows.Forms.Label lblAddress3;
        private ZenbeVia.Windows.Forms.TextBox txtContactPhone;
        private ZenbeVia.Windows.Forms.Label lblContactPhone;
        private ZenbeVia.Windows.Forms.TextBox txtTaxRegNo1;
        private ZenbeVia.Windows.Forms.Label lblRegisNo1;
        private ZenbeVia.Windows.Forms.TextBox txtTaxRegNo2;
        private ZenbeVia.Windows.Forms.Label lblRegisNo2;
        private ZenbeVia.Windows.Forms.TextBox txtTaxRegNo4;
        private ZenbeVia.Windows.Forms.Label lblRegisNo4;
        private ZenbeVia.Windows.Forms.TextBox txtTaxRegNo3;
        private ZenbeVia.Windows.Forms.Label lblRegisNo3;
        #region Windows Form Designer generated code
        /// <summary>
        /// Builds all controls: text boxes carry TabIndex 0 to 19 in entry order and MaxLength
        /// limits of 20 to 100 characters, and the buttons follow at 20 to 22.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyDetails));
            this.txtCountry = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCountry = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtFax = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFax = new ZenbeVia.Windows.Forms.Label();
            this.lblStarCompanyName = new ZenbeVia.Windows.Forms.Label();
            this.txtWorkPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.txtOfficePhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblOfficePhone = new ZenbeVia.Windows.Forms.Label();
            this.txtPin = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPin = new ZenbeVia.Windows.Forms.Label();
            this.txtState = new ZenbeVia.Windows.Forms.TextBox();
            this.lblState = new ZenbeVia.Windows.Forms.Label();
            this.txtDistrict = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDistrict = new ZenbeVia.Windows.Forms.Label();
            this.txtCity = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCity = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress2 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.txtCompanyName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCompanyName = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress1 = new ZenbeVia.Windows.Forms.Label();
            this.txtRegistrationName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegistrationName = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress4 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress4 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress3 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress3 = new ZenbeVia.Windows.Forms.Label();
            this.txtContactPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblContactPhone = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxRegNo1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegisNo1 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxRegNo2 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegisNo2 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxRegNo4 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegisNo4 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxRegNo3 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegisNo3 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtCountry
            // 
            this.txtCountry.AllowEmptyString = true;
            this.txtCountry.AutoFocusToPreviousControl = true;
            this.txtCountry.AutoFoucsToNextControl = true;
            this.txtCountry.ControlCode = null;
            this.txtCountry.ControlValue = null;
            this.txtCountry.HideSelection = false;
            this.txtCountry.Location = new System.Drawing.Point(134, 244);
            this.txtCountry.MaxLength = 80;
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(201, 21);
            this.txtCountry.TabIndex = 9;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.ControlCode = null;
            this.lblCountry.Location = new System.Drawing.Point(18, 247);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(49, 15);
            this.lblCountry.TabIndex = 152;
            this.lblCountry.Tag = "";
            this.lblCountry.Text = "Country";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(475, 215);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(161, 21);
            this.txtRemarks.TabIndex = 19;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(365, 220);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 147;
            this.lblRemarks.Tag = "";
            this.lblRemarks.Text = "REMARKS";
            // 
            // txtFax
            // 
            this.txtFax.AllowEmptyString = true;
            this.txtFax.AutoFocusToPreviousControl = true;
            this.txtFax.AutoFoucsToNextControl = true;
            this.txtFax.ControlCode = null;
            this.txtFax.ControlValue = null;
            this.txtFax.HideSelection = false;
            this.txtFax.Location = new System.Drawing.Point(475, 190);
            this.txtFax.MaxLength = 30;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(161, 21);
            this.txtFax.TabIndex = 18;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.ControlCode = null;
            this.lblFax.Location = new System.Drawing.Point(365, 196);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(27, 15);
            this.lblFax.TabIndex = 143;
            this.lblFax.Tag = "";
            this.lblFax.Text = "FAX";
            // 
            // lblStarCompanyName
            // 
            this.lblStarCompanyName.AutoSize = true;
            this.lblStarCompanyName.ControlCode = null;
            this.lblStarCompanyName.ForeColor = System.Drawing.Color.Red;
            this.lblStarCompanyName.Location = new System.Drawing.Point(121, 22);
            this.lblStarCompanyName.Name = "lblStarCompanyName";
            this.lblStarCompanyName.Size = new System.Drawing.Size(12, 15);
            this.lblStarCompanyName.TabIndex = 142;
            this.lblStarCompanyName.Text = "*";
            // 
            // txtWorkPhone
            // 
            this.txtWorkPhone.AllowEmptyString = true;
            this.txtWorkPhone.AutoFocusToPreviousControl = true;
            this.txtWorkPhone.AutoFoucsToNextControl = true;
            this.txtWorkPhone.ControlCode = null;
            this.txtWorkPhone.ControlValue = null;
            this.txtWorkPhone.HideSelection = false;
            this.txtWorkPhone.Location = new System.Drawing.Point(475, 15);
            this.txtWorkPhone.MaxLength = 30;
            this.txtWorkPhone.Name = "txtWorkPhone";
            this.txtWorkPhone.Size = new System.Drawing.Size(161, 21);
            this.txtWorkPhone.TabIndex = 11;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Location = new System.Drawing.Point(365, 21);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(74, 15);
            this.lblMobile.TabIndex = 141;
            this.lblMobile.Tag = "";
            this.lblMobile.Text = "WORK PHONE";
            // 
            // txtOfficePhone
            // 
            this.txtOfficePhone.AllowEmptyString = true;
            this.txtOfficePhone.AutoFocusToPreviousControl = true;
            this.txtOfficePhone.AutoFoucsToNextControl = true;
            this.txtOfficePhone.ControlCode = null;
            this.txtOfficePhone.ControlValue = null;
            this.txtOfficePhone.HideSelection = false;
            this.txtOfficePhone.Location = new System.Drawing.Point(475, 40);
            this.txtOfficePhone.MaxLength = 30;
            this.txtOfficePhone.Name = "txtOfficePhone";
            this.txtOfficePhone.Size = new System.Drawing.Size(161, 21);
            this.txtOfficePhone.TabIndex = 12;
            // 
            // lblOfficePhone
            // 
            this.lblOfficePhone.AutoSize = true;
            this.lblOfficePhone.ControlCode = null;
            this.lblOfficePhone.Location = new System.Drawing.Point(365, 46);
            this.lblOfficePhone.Name = "lblOfficePhone";
            this.lblOfficePhone.Size = new System.Drawing.Size(77, 15);
            this.lblOfficePhone.TabIndex = 140;
            this.lblOfficePhone.Tag = "";
            this.lblOfficePhone.Text = "OFFICE PHONE";
            // 
            // txtPin
            // 
            this.txtPin.AllowEmptyString = true;
            this.txtPin.AutoFocusToPreviousControl = true;
            this.txtPin.AutoFoucsToNextControl = true;
            this.txtPin.ControlCode = null;
            this.txtPin.ControlValue = null;
            this.txtPin.HideSelection = false;
            this.txtPin.Location = new System.Drawing.Point(134, 269);
            this.txtPin.MaxLength = 20;
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(93, 21);
            this.txtPin.TabIndex = 10;
            // 
            // lblPin
            // 
            this.lblPin.AutoSize = true;
            this.lblPin.ControlCode = null;
            this.lblPin.Location = new System.Drawing.Point(18, 272);
            this.lblPin.Name = "lblPin";
            this.lblPin.Size = new System.Drawing.Size(25, 15);
            this.lblPin.TabIndex = 139;
            this.lblPin.Tag = "";
            this.lblPin.Text = "PIN";
            // 
            // txtState
            // 
            this.txtState.AllowEmptyString = true;
            this.txtState.AutoFocusToPreviousControl = true;
            this.txtState.AutoFoucsToNextControl = true;
            this.txtState.ControlCode = null;
            this.txtState.ControlValue = null;
            this.txtState.HideSelection = false;
            this.txtState.Location = new System.Drawing.Point(134, 219);
            this.txtState.MaxLength = 80;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(201, 21);
            this.txtState.TabIndex = 8;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.ControlCode = null;
            this.lblState.Location = new System.Drawing.Point(18, 222);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(35, 15);
            this.lblState.TabIndex = 138;
            this.lblState.Tag = "";
            this.lblState.Text = "STATE";
            // 
            // txtDistrict
            // 
            this.txtDistrict.AllowEmptyString = true;
            this.txtDistrict.AutoFocusToPreviousControl = true;
            this.txtDistrict.AutoFoucsToNextControl = true;
            this.txtDistrict.ControlCode = null;
            this.txtDistrict.ControlValue = null;
            this.txtDistrict.HideSelection = false;
            this.txtDistrict.Location = new System.Drawing.Point(134, 194);
            this.txtDistrict.MaxLength = 80;
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Size = new System.Drawing.Size(201, 21);
            this.txtDistrict.TabIndex = 7;
            // 
            // lblDistrict
            // 
            this.lblDistrict.AutoSize = true;
            this.lblDistrict.ControlCode = null;
            this.lblDistrict.Location = new System.Drawing.Point(18, 197);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(45, 15);
            this.lblDistrict.TabIndex = 137;
            this.lblDistrict.Tag = "";
            this.lblDistrict.Text = "DISTRICT";
            // 
            // txtCity
            // 
            this.txtCity.AllowEmptyString = true;
            this.txtCity.AutoFocusToPreviousControl = true;
            this.txtCity.AutoFoucsToNextControl = true;
            this.txtCity.ControlCode = null;
            this.txtCity.ControlValue = null;
            this.txtCity.HideSelection = false;
            this.txtCity.Location = new System.Drawing.Point(134, 169);
            this.txtCity.MaxLength = 80;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(201, 21);
            this.txtCity.TabIndex = 6;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.ControlCode = null;
            this.lblCity.Location = new System.Drawing.Point(18, 172);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(27, 15);
            this.lblCity.TabIndex = 136;
            this.lblCity.Tag = "";
            this.lblCity.Text = "CITY";
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = true;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.Location = new System.Drawing.Point(134, 93);
            this.txtAddress2.MaxLength = 100;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(201, 21);
            this.txtAddress2.TabIndex = 3;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.ControlCode = null;
            this.lblAddress2.Location = new System.Drawing.Point(18, 96);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(63, 15);
            this.lblAddress2.TabIndex = 135;
            this.lblAddress2.Tag = "";
            this.lblAddress2.Text = "ADDRESS 2";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(0, 291);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(788, 11);
            this.lineSeprator2.TabIndex = 134;
            this.lineSeprator2.TabStop = false;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.AllowEmptyString = true;
            this.txtCompanyName.AutoFocusToPreviousControl = true;
            this.txtCompanyName.AutoFoucsToNextControl = true;
            this.txtCompanyName.ControlCode = null;
            this.txtCompanyName.ControlValue = null;
            this.txtCompanyName.HideSelection = false;
            this.txtCompanyName.Location = new System.Drawing.Point(134, 16);
            this.txtCompanyName.MaxLength = 100;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(201, 21);
            this.txtCompanyName.TabIndex = 0;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.ControlCode = null;
            this.lblCompanyName.Location = new System.Drawing.Point(16, 22);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(97, 15);
            this.lblCompanyName.TabIndex = 130;
            this.lblCompanyName.Tag = "";
            this.lblCompanyName.Text = "COMPANY NAME";
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(296, 310);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 21;
            this.btnClear.Tag = "";
            this.btnClear.Text = "CLEAR";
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
            this.btnClose.Location = new System.Drawing.Point(382, 310);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 22;
            this.btnClose.Tag = "";
            this.btnClose.Text = "CLOSE";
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
            this.btnSave.Location = new System.Drawing.Point(210, 310);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 20;
            this.btnSave.Tag = "";
            this.btnSave.Text = "SAVE";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(15, 311);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 127;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowEmptyString = true;
            this.txtAddress1.AutoFocusToPreviousControl = true;
            this.txtAddress1.AutoFoucsToNextControl = true;
            this.txtAddress1.ControlCode = null;
            this.txtAddress1.ControlValue = null;
            this.txtAddress1.HideSelection = false;
            this.txtAddress1.Location = new System.Drawing.Point(134, 68);
            this.txtAddress1.MaxLength = 100;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(201, 21);
            this.txtAddress1.TabIndex = 2;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.ControlCode = null;
            this.lblAddress1.Location = new System.Drawing.Point(18, 71);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(63, 15);
            this.lblAddress1.TabIndex = 129;
            this.lblAddress1.Tag = "";
            this.lblAddress1.Text = "ADDRESS 1";
            // 
            // txtRegistrationName
            // 
            this.txtRegistrationName.AllowEmptyString = true;
            this.txtRegistrationName.AutoFocusToPreviousControl = true;
            this.txtRegistrationName.AutoFoucsToNextControl = true;
            this.txtRegistrationName.ControlCode = null;
            this.txtRegistrationName.ControlValue = null;
            this.txtRegistrationName.HideSelection = false;
            this.txtRegistrationName.Location = new System.Drawing.Point(134, 42);
            this.txtRegistrationName.MaxLength = 100;
            this.txtRegistrationName.Name = "txtRegistrationName";
            this.txtRegistrationName.Size = new System.Drawing.Size(201, 21);
            this.txtRegistrationName.TabIndex = 1;
            // 
            // lblRegistrationName
            // 
            this.lblRegistrationName.AutoSize = true;
            this.lblRegistrationName.ControlCode = null;
            this.lblRegistrationName.Location = new System.Drawing.Point(16, 48);
            this.lblRegistrationName.Name = "lblRegistrationName";
            this.lblRegistrationName.Size = new System.Drawing.Size(111, 15);
            this.lblRegistrationName.TabIndex = 154;
            this.lblRegistrationName.Tag = "";
            this.lblRegistrationName.Text = "Registration Name";
            // 
            // txtAddress4
            // 
            this.txtAddress4.AllowEmptyString = true;
            this.txtAddress4.AutoFocusToPreviousControl = true;
            this.txtAddress4.AutoFoucsToNextControl = true;
            this.txtAddress4.ControlCode = null;
            this.txtAddress4.ControlValue = null;
            this.txtAddress4.HideSelection = false;
            this.txtAddress4.Location = new System.Drawing.Point(134, 144);
            this.txtAddress4.MaxLength = 100;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(201, 21);
            this.txtAddress4.TabIndex = 5;
            // 
            // lblAddress4
            // 
            this.lblAddress4.AutoSize = true;
            this.lblAddress4.ControlCode = null;
            this.lblAddress4.Location = new System.Drawing.Point(18, 147);
            this.lblAddress4.Name = "lblAddress4";
            this.lblAddress4.Size = new System.Drawing.Size(63, 15);
            this.lblAddress4.TabIndex = 159;
            this.lblAddress4.Tag = "";
            this.lblAddress4.Text = "ADDRESS 4";
            // 
            // txtAddress3
            // 
            this.txtAddress3.AllowEmptyString = true;
            this.txtAddress3.AutoFocusToPreviousControl = true;
            this.txtAddress3.AutoFoucsToNextControl = true;
            this.txtAddress3.ControlCode = null;
            this.txtAddress3.ControlValue = null;
            this.txtAddress3.HideSelection = false;
            this.txtAddress3.Location = new System.Drawing.Point(134, 119);
            this.txtAddress3.MaxLength = 100;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(201, 21);
            this.txtAddress3.TabIndex = 4;
            // 
            // lblAddress3
            // 
            this.lblAddress3.AutoSize = true;
            this.lblAddress3.ControlCode = null;
            this.lblAddress3.Location = new System.Drawing.Point(18, 122);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(63, 15);
            this.lblAddress3.TabIndex = 158;
            this.lblAddress3.Tag = "";
            this.lblAddress3.Text = "ADDRESS 3";
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.AllowEmptyString = true;
            this.txtContactPhone.AutoFocusToPreviousControl = true;
            this.txtContactPhone.AutoFoucsToNextControl = true;
            this.txtContactPhone.ControlCode = null;
            this.txtContactPhone.ControlValue = null;
            this.txtContactPhone.HideSelection = false;
            this.txtContactPhone.Location = new System.Drawing.Point(475, 65);
            this.txtContactPhone.MaxLength = 30;
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Size = new System.Drawing.Size(161, 21);
            this.txtContactPhone.TabIndex = 13;
            // 
            // lblContactPhone
            // 
            this.lblContactPhone.AutoSize = true;
            this.lblContactPhone.ControlCode = null;
            this.lblContactPhone.Location = new System.Drawing.Point(365, 71);
            this.lblContactPhone.Name = "lblContactPhone";
            this.lblContactPhone.Size = new System.Drawing.Size(88, 15);
            this.lblContactPhone.TabIndex = 161;
            this.lblContactPhone.Tag = "";
            this.lblContactPhone.Text = "CONTACT PHONE";
            // 
            // txtTaxRegNo1
            // 
            this.txtTaxRegNo1.AllowEmptyString = true;
            this.txtTaxRegNo1.AutoFocusToPreviousControl = true;
            this.txtTaxRegNo1.AutoFoucsToNextControl = true;
            this.txtTaxRegNo1.ControlCode = null;
            this.txtTaxRegNo1.ControlValue = null;
            this.txtTaxRegNo1.HideSelection = false;
            this.txtTaxRegNo1.Location = new System.Drawing.Point(475, 90);
            this.txtTaxRegNo1.MaxLength = 30;
            this.txtTaxRegNo1.Name = "txtTaxRegNo1";
            this.txtTaxRegNo1.Size = new System.Drawing.Size(161, 21);
            this.txtTaxRegNo1.TabIndex = 14;
            // 
            // lblRegisNo1
            // 
            this.lblRegisNo1.AutoSize = true;
            this.lblRegisNo1.ControlCode = null;
            this.lblRegisNo1.Location = new System.Drawing.Point(365, 96);
            this.lblRegisNo1.Name = "lblRegisNo1";
            this.lblRegisNo1.Size = new System.Drawing.Size(103, 15);
            this.lblRegisNo1.TabIndex = 163;
            this.lblRegisNo1.Tag = "";
            this.lblRegisNo1.Text = "REGIS. NUMBER 1";
            // 
            // txtTaxRegNo2
            // 
            this.txtTaxRegNo2.AllowEmptyString = true;
            this.txtTaxRegNo2.AutoFocusToPreviousControl = true;
            this.txtTaxRegNo2.AutoFoucsToNextControl = true;
            this.txtTaxRegNo2.ControlCode = null;
            this.txtTaxRegNo2.ControlValue = null;
            this.txtTaxRegNo2.HideSelection = false;
            this.txtTaxRegNo2.Location = new System.Drawing.Point(475, 115);
            this.txtTaxRegNo2.MaxLength = 30;
            this.txtTaxRegNo2.Name = "txtTaxRegNo2";
            this.txtTaxRegNo2.Size = new System.Drawing.Size(161, 21);
            this.txtTaxRegNo2.TabIndex = 15;
            // 
            // lblRegisNo2
            // 
            this.lblRegisNo2.AutoSize = true;
            this.lblRegisNo2.ControlCode = null;
            this.lblRegisNo2.Location = new System.Drawing.Point(365, 121);
            this.lblRegisNo2.Name = "lblRegisNo2";
            this.lblRegisNo2.Size = new System.Drawing.Size(103, 15);
            this.lblRegisNo2.TabIndex = 165;
            this.lblRegisNo2.Tag = "";
            this.lblRegisNo2.Text = "REGIS. NUMBER 2";
            // 
            // txtTaxRegNo4
            // 
            this.txtTaxRegNo4.AllowEmptyString = true;
            this.txtTaxRegNo4.AutoFocusToPreviousControl = true;
            this.txtTaxRegNo4.AutoFoucsToNextControl = true;
            this.txtTaxRegNo4.ControlCode = null;
            this.txtTaxRegNo4.ControlValue = null;
            this.txtTaxRegNo4.HideSelection = false;
            this.txtTaxRegNo4.Location = new System.Drawing.Point(475, 165);
            this.txtTaxRegNo4.MaxLength = 30;
            this.txtTaxRegNo4.Name = "txtTaxRegNo4";
            this.txtTaxRegNo4.Size = new System.Drawing.Size(161, 21);
            this.txtTaxRegNo4.TabIndex = 17;
            // 
            // lblRegisNo4
            // 
            this.lblRegisNo4.AutoSize = true;
            this.lblRegisNo4.ControlCode = null;
            this.lblRegisNo4.Location = new System.Drawing.Point(365, 170);
            this.lblRegisNo4.Name = "lblRegisNo4";
            this.lblRegisNo4.Size = new System.Drawing.Size(103, 15);
            this.lblRegisNo4.TabIndex = 169;
            this.lblRegisNo4.Tag = "";
            this.lblRegisNo4.Text = "REGIS. NUMBER 4";
            // 
            // txtTaxRegNo3
            // 
            this.txtTaxRegNo3.AllowEmptyString = true;
            this.txtTaxRegNo3.AutoFocusToPreviousControl = true;
            this.txtTaxRegNo3.AutoFoucsToNextControl = true;
            this.txtTaxRegNo3.ControlCode = null;
            this.txtTaxRegNo3.ControlValue = null;
            this.txtTaxRegNo3.HideSelection = false;
            this.txtTaxRegNo3.Location = new System.Drawing.Point(475, 140);
            this.txtTaxRegNo3.MaxLength = 30;
            this.txtTaxRegNo3.Name = "txtTaxRegNo3";
            this.txtTaxRegNo3.Size = new System.Drawing.Size(161, 21);
            this.txtTaxRegNo3.TabIndex = 16;
            // 
            // lblRegisNo3
            // 
            this.lblRegisNo3.AutoSize = true;
            this.lblRegisNo3.ControlCode = null;
            this.lblRegisNo3.Location = new System.Drawing.Point(365, 146);
            this.lblRegisNo3.Name = "lblRegisNo3";
            this.lblRegisNo3.Size = new System.Drawing.Size(103, 15);
            this.lblRegisNo3.TabIndex = 167;
            this.lblRegisNo3.Tag = "";
            this.lblRegisNo3.Text = "REGIS. NUMBER 3";
            // 
            // frmCompanyDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 358);
            this.Controls.Add(this.txtTaxRegNo4);
            this.Controls.Add(this.lblRegisNo4);
            this.Controls.Add(this.txtTaxRegNo3);
            this.Controls.Add(this.lblRegisNo3);
            this.Controls.Add(this.txtTaxRegNo2);
            this.Controls.Add(this.lblRegisNo2);
            this.Controls.Add(this.txtTaxRegNo1);
            this.Controls.Add(this.lblRegisNo1);
            this.Controls.Add(this.txtContactPhone);
            this.Controls.Add(this.lblContactPhone);
            this.Controls.Add(this.txtAddress4);
            this.Controls.Add(this.lblAddress4);
            this.Controls.Add(this.txtAddress3);
            this.Controls.Add(this.lblAddress3);
            this.Controls.Add(this.txtRegistrationName);
            this.Controls.Add(this.lblRegistrationName);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.lblStarCompanyName);
            this.Controls.Add(this.txtWorkPhone);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtOfficePhone);
            this.Controls.Add(this.lblOfficePhone);
            this.Controls.Add(this.txtPin);
            this.Controls.Add(this.lblPin);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtDistrict);
            this.Controls.Add(this.lblDistrict);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblAddress1);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCompanyDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COMPANY";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

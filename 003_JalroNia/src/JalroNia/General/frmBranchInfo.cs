/*
 * Shows and edits the record of the current branch, the one identified by
 * ZenbeVia.General.BRANCHID. The constructor builds the controls, then fills them from the first
 * row returned by LoadBranchByID. It refreshes the company list first, so the stored CompanyID can
 * match an item. Update checks that code, name and company are present, copies the controls into a
 * JalroNia.General.Classes.Branch and calls Edit; a nonzero result is recorded as a user action.
 * Clear empties the fields, resets the company choice and disables Update.
 */
using ZenleTo;
using System;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.General
{
	public class frmBranchInfo : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Set to null in the constructor and not assigned again here, so Dispose tests it for null
		/// before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ZenbeVia.Windows.Forms.TextBox txtCountry;
		private ZenbeVia.Windows.Forms.Label lblCountry;
		private ZenbeVia.Windows.Forms.Label lblStarCompany;
		private ZenbeVia.Windows.Forms.Label lblCompany;
		private ZenbeVia.Windows.Forms.TextBox txtManager;
		private ZenbeVia.Windows.Forms.Label lblManager;
		private ZenbeVia.Windows.Forms.TextBox txtRemarks;
		private ZenbeVia.Windows.Forms.Label lblRemarks;
		private ZenbeVia.Windows.Forms.TextBox txtEmail;
		private ZenbeVia.Windows.Forms.Label lblEmail;
		private ZenbeVia.Windows.Forms.TextBox txtRegisterNo;
		private ZenbeVia.Windows.Forms.Label lblRegistNumber;
		private ZenbeVia.Windows.Forms.TextBox txtTin;
		private ZenbeVia.Windows.Forms.Label lblTIN;
		private ZenbeVia.Windows.Forms.TextBox txtFax;
		private ZenbeVia.Windows.Forms.Label lblFAX;
		private ZenbeVia.Windows.Forms.Label lblStarName;
		private ZenbeVia.Windows.Forms.TextBox txtMobilePhone;
		private ZenbeVia.Windows.Forms.Label lblMobilePhone;
		private ZenbeVia.Windows.Forms.TextBox txtLandPhone;
		private ZenbeVia.Windows.Forms.Label lblLandPhone;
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
		private ZenbeVia.Windows.Forms.Label lblStarCode;
		private ZenbeVia.Windows.Forms.TextBox txtName;
		private ZenbeVia.Windows.Forms.Label lblName;
		private ZenbeVia.Windows.Forms.TextBox txtAddress1;
		private ZenbeVia.Windows.Forms.Label lblAddress1;
		private ZenbeVia.Windows.Forms.TextBox txtCode;
		private ZenbeVia.Windows.Forms.Label lblCode;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
		private ZenbeVia.Windows.Forms.DesignButton designButton1;
		private ZenbeVia.Windows.Forms.CloseButton btnClose;
		private ZenbeVia.Windows.Forms.ClearButton btnClear;
		private ZenbeVia.Windows.Forms.SaveButton btnSave;
		private CompanyCombo cbCompany;
		private ZenbeVia.Windows.Forms.CheckBox chkMainBranchInventory;

		public frmBranchInfo()
		{
			this.components = null;
			// Must run before LoadCurrentBranchInfo, because the loader writes into controls that
			// InitializeComponent creates.
			InitializeComponent();
			LoadCurrentBranchInfo();
		}

		private void LoadCurrentBranchInfo()
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			// The company list is loaded before CompanyID is assigned below; setting SelectedValue
			// on an empty list selects nothing.
			cbCompany.RefreshCompanies();
			// Replaces the empty DataSet created above. This call sits outside the try, so its
			// exceptions reach the constructor.
			ds = new ZenbeVia.Branch().LoadBranchByID(ZenbeVia.General.BRANCHID);
			// A missing table, row or column, or a bad boolean, is swallowed. Fields assigned
			// before the failure keep their values and later ones stay as designed.
			try
			{
				txtName.Text = ds.Tables[0].Rows[0]["BranchName"].ToString();
				txtCode.Text = ds.Tables[0].Rows[0]["BranchCode"].ToString();
				txtAddress1.Text = ds.Tables[0].Rows[0]["Address1"].ToString();
				txtAddress2.Text = ds.Tables[0].Rows[0]["Address2"].ToString();
				txtCity.Text = ds.Tables[0].Rows[0]["City"].ToString();
				txtDistrict.Text = ds.Tables[0].Rows[0]["District"].ToString();
				txtState.Text = ds.Tables[0].Rows[0]["State"].ToString();
				txtPin.Text = ds.Tables[0].Rows[0]["PINCode"].ToString();
				txtManager.Text = ds.Tables[0].Rows[0]["BranchManager"].ToString();
				txtLandPhone.Text = ds.Tables[0].Rows[0]["Phone"].ToString();
				txtMobilePhone.Text = ds.Tables[0].Rows[0]["Mobile"].ToString();
				txtFax.Text = ds.Tables[0].Rows[0]["Fax"].ToString();
				txtTin.Text = ds.Tables[0].Rows[0]["TIN"].ToString();
				txtRegisterNo.Text = ds.Tables[0].Rows[0]["RegistrationNumber"].ToString();
				txtEmail.Text = ds.Tables[0].Rows[0]["Email"].ToString();
				txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
				txtCountry.Text = ds.Tables[0].Rows[0]["Country"].ToString();
				// CompanyID is assigned as text, so the match depends on how CompanyCombo's values
				// compare with a string.
				cbCompany.SelectedValue = ds.Tables[0].Rows[0]["CompanyID"].ToString();
				// The value passes through its string form, so it must read as "True" or "False"
				// in any case. A DBNull yields "", which throws here, and the catch then leaves
				// the box unchecked.
				chkMainBranchInventory.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["UseMainBranchInventory"].ToString());
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Returns whatever Edit returns, or 0 when building or saving throws; btnSave_Click treats
		/// 0 as a failure.
		/// </summary>
		private int Save()
		{
			JalroNia.General.Classes.Branch branch;
			try
			{
				branch = new JalroNia.General.Classes.Branch();
				// The target row is always the current branch; no control supplies the ID.
				branch.BranchID = ZenbeVia.General.BRANCHID;
				// Convert.ToInt64 turns a null SelectedValue into 0.
				branch.CompanyID = Convert.ToInt64(cbCompany.SelectedValue);
				branch.BranchCode = txtCode.Text;
				branch.BranchName = txtName.Text;
				branch.Address1 = txtAddress1.Text;
				branch.Address2 = txtAddress2.Text;
				branch.City = txtCity.Text;
				branch.District = txtDistrict.Text;
				branch.State = txtState.Text;
				branch.Country = txtCountry.Text;
				branch.PINCode = txtPin.Text;
				branch.Phone = txtLandPhone.Text;
				branch.Mobile = txtMobilePhone.Text;
				branch.Fax = txtFax.Text;
				branch.Email = txtEmail.Text;
				branch.TIN = txtTin.Text;
				branch.RegistrationNumber = txtRegisterNo.Text;
				branch.BranchManager = txtManager.Text;
				branch.Remarks = txtRemarks.Text;
				branch.UseMainBranchInventory = chkMainBranchInventory.Checked;
				return branch.Edit();
			}
			catch (Exception ex)
			{
				// Any exception while building or saving the branch is shown to the user and
				// reported as 0, the same result as a failed save.
				ZenbeVia.General.ShowMessageBox("Error", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				return 0;
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			ClearControls();
		}

		/// <summary>
		/// Leaves txtCountry and the check box untouched. It disables the Update button and puts
		/// focus on the name box.
		/// </summary>
		private void ClearControls()
		{
			txtName.Text = string.Empty;
			txtCode.Text = string.Empty;
			txtAddress1.Text = string.Empty;
			txtAddress2.Text = string.Empty;
			txtCity.Text = string.Empty;
			txtDistrict.Text = string.Empty;
			txtState.Text = string.Empty;
			txtPin.Text = string.Empty;
			txtManager.Text = string.Empty;
			txtLandPhone.Text = string.Empty;
			txtMobilePhone.Text = string.Empty;
			txtFax.Text = string.Empty;
			txtTin.Text = string.Empty;
			txtRegisterNo.Text = string.Empty;
			txtEmail.Text = string.Empty;
			txtRemarks.Text = string.Empty;
			// Index 0 is only set when the list has items, which avoids an out-of-range assignment
			// on an empty combo.
			if (cbCompany.Items.Count > 0)
				cbCompany.SelectedIndex = 0;
			btnSave.Enabled = false;
			txtName.Focus();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Trim means a code or name made only of spaces fails. SelectedIndex is -1 when no
			// listed company is chosen.
			if (txtCode.Text.Trim().Length > 0 && txtName.Text.Trim().Length > 0 && cbCompany.SelectedIndex >= 0)
			{
				// On a zero result nothing is logged and no further message is shown here.
				if (Save() != 0)
				{
					// The log text uses the name as typed, untrimmed, for example "Branch Updated
					// : North".
					ZenbeVia.General.SaveUserActions("Branch Updated : " + txtName.Text, "Branch Informations", this.FormCode, "");
				}
			}
			else
			{
				ZenbeVia.General.ShowMessageBox("Error", "Please enter all valid information", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The text boxes take tab order 1 to 18, down the left column then the right. Update,
		/// Clear and Close take 19, 20 and 21, and the combo and check box take 151 and 152. Only
		/// the three visible buttons get Click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranchInfo));
			this.txtCountry = new ZenbeVia.Windows.Forms.TextBox();
			this.lblCountry = new ZenbeVia.Windows.Forms.Label();
			this.lblStarCompany = new ZenbeVia.Windows.Forms.Label();
			this.lblCompany = new ZenbeVia.Windows.Forms.Label();
			this.txtManager = new ZenbeVia.Windows.Forms.TextBox();
			this.lblManager = new ZenbeVia.Windows.Forms.Label();
			this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
			this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
			this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
			this.lblEmail = new ZenbeVia.Windows.Forms.Label();
			this.txtRegisterNo = new ZenbeVia.Windows.Forms.TextBox();
			this.lblRegistNumber = new ZenbeVia.Windows.Forms.Label();
			this.txtTin = new ZenbeVia.Windows.Forms.TextBox();
			this.lblTIN = new ZenbeVia.Windows.Forms.Label();
			this.txtFax = new ZenbeVia.Windows.Forms.TextBox();
			this.lblFAX = new ZenbeVia.Windows.Forms.Label();
			this.lblStarName = new ZenbeVia.Windows.Forms.Label();
			this.txtMobilePhone = new ZenbeVia.Windows.Forms.TextBox();
			this.lblMobilePhone = new ZenbeVia.Windows.Forms.Label();
			this.txtLandPhone = new ZenbeVia.Windows.Forms.TextBox();
			this.lblLandPhone = new ZenbeVia.Windows.Forms.Label();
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
			this.lblStarCode = new ZenbeVia.Windows.Forms.Label();
			this.txtName = new ZenbeVia.Windows.Forms.TextBox();
			this.lblName = new ZenbeVia.Windows.Forms.Label();
			this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
			this.lblAddress1 = new ZenbeVia.Windows.Forms.Label();
			this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
			this.lblCode = new ZenbeVia.Windows.Forms.Label();
			this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
			this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
			this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
			this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
			this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
			this.cbCompany = new CompanyCombo();
			this.chkMainBranchInventory = new ZenbeVia.Windows.Forms.CheckBox();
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
			this.txtCountry.Location = new System.Drawing.Point(81, 219);
			this.txtCountry.MaxLength = 50;
			this.txtCountry.Name = "txtCountry";
			this.txtCountry.Size = new System.Drawing.Size(194, 20);
			this.txtCountry.TabIndex = 9;
			//
			// lblCountry
			//
			this.lblCountry.AutoSize = true;
			this.lblCountry.ControlCode = null;
			this.lblCountry.Location = new System.Drawing.Point(12, 222);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(43, 13);
			this.lblCountry.TabIndex = 145;
			this.lblCountry.Text = "Country";
			//
			// lblStarCompany
			//
			this.lblStarCompany.AutoSize = true;
			this.lblStarCompany.ControlCode = null;
			this.lblStarCompany.ForeColor = System.Drawing.Color.Red;
			this.lblStarCompany.Location = new System.Drawing.Point(65, 71);
			this.lblStarCompany.Name = "lblStarCompany";
			this.lblStarCompany.Size = new System.Drawing.Size(11, 13);
			this.lblStarCompany.TabIndex = 144;
			this.lblStarCompany.Text = "*";
			//
			// lblCompany
			//
			this.lblCompany.AutoSize = true;
			this.lblCompany.ControlCode = null;
			this.lblCompany.Location = new System.Drawing.Point(12, 71);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.Size(51, 13);
			this.lblCompany.TabIndex = 143;
			this.lblCompany.Text = "Company";
			//
			// txtManager
			//
			this.txtManager.AllowEmptyString = true;
			this.txtManager.AutoFocusToPreviousControl = true;
			this.txtManager.AutoFoucsToNextControl = true;
			this.txtManager.ControlCode = null;
			this.txtManager.ControlValue = null;
			this.txtManager.HideSelection = false;
			this.txtManager.Location = new System.Drawing.Point(376, 45);
			this.txtManager.MaxLength = 80;
			this.txtManager.Name = "txtManager";
			this.txtManager.Size = new System.Drawing.Size(191, 20);
			this.txtManager.TabIndex = 11;
			//
			// lblManager
			//
			this.lblManager.AutoSize = true;
			this.lblManager.ControlCode = null;
			this.lblManager.Location = new System.Drawing.Point(289, 46);
			this.lblManager.Name = "lblManager";
			this.lblManager.Size = new System.Drawing.Size(49, 13);
			this.lblManager.TabIndex = 142;
			this.lblManager.Text = "Manager";
			//
			// txtRemarks
			//
			this.txtRemarks.AllowEmptyString = true;
			this.txtRemarks.AutoFocusToPreviousControl = true;
			this.txtRemarks.AutoFoucsToNextControl = true;
			this.txtRemarks.ControlCode = null;
			this.txtRemarks.ControlValue = null;
			this.txtRemarks.HideSelection = false;
			this.txtRemarks.Location = new System.Drawing.Point(376, 222);
			this.txtRemarks.MaxLength = 100;
			this.txtRemarks.Name = "txtRemarks";
			this.txtRemarks.Size = new System.Drawing.Size(191, 20);
			this.txtRemarks.TabIndex = 18;
			//
			// lblRemarks
			//
			this.lblRemarks.AutoSize = true;
			this.lblRemarks.ControlCode = null;
			this.lblRemarks.Location = new System.Drawing.Point(289, 223);
			this.lblRemarks.Name = "lblRemarks";
			this.lblRemarks.Size = new System.Drawing.Size(49, 13);
			this.lblRemarks.TabIndex = 141;
			this.lblRemarks.Text = "Remarks";
			//
			// txtEmail
			//
			this.txtEmail.AllowEmptyString = true;
			this.txtEmail.AutoFocusToPreviousControl = true;
			this.txtEmail.AutoFoucsToNextControl = true;
			this.txtEmail.ControlCode = null;
			this.txtEmail.ControlValue = null;
			this.txtEmail.HideSelection = false;
			this.txtEmail.Location = new System.Drawing.Point(376, 197);
			this.txtEmail.MaxLength = 100;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(191, 20);
			this.txtEmail.TabIndex = 17;
			//
			// lblEmail
			//
			this.lblEmail.AutoSize = true;
			this.lblEmail.ControlCode = null;
			this.lblEmail.Location = new System.Drawing.Point(289, 198);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(32, 13);
			this.lblEmail.TabIndex = 140;
			this.lblEmail.Text = "Email";
			//
			// txtRegisterNo
			//
			this.txtRegisterNo.AllowEmptyString = true;
			this.txtRegisterNo.AutoFocusToPreviousControl = true;
			this.txtRegisterNo.AutoFoucsToNextControl = true;
			this.txtRegisterNo.ControlCode = null;
			this.txtRegisterNo.ControlValue = null;
			this.txtRegisterNo.HideSelection = false;
			this.txtRegisterNo.Location = new System.Drawing.Point(376, 172);
			this.txtRegisterNo.MaxLength = 20;
			this.txtRegisterNo.Name = "txtRegisterNo";
			this.txtRegisterNo.Size = new System.Drawing.Size(191, 20);
			this.txtRegisterNo.TabIndex = 16;
			//
			// lblRegistNumber
			//
			this.lblRegistNumber.AutoSize = true;
			this.lblRegistNumber.ControlCode = null;
			this.lblRegistNumber.Location = new System.Drawing.Point(289, 173);
			this.lblRegistNumber.Name = "lblRegistNumber";
			this.lblRegistNumber.Size = new System.Drawing.Size(73, 13);
			this.lblRegistNumber.TabIndex = 139;
			this.lblRegistNumber.Text = "Register No";
			//
			// txtTin
			//
			this.txtTin.AllowEmptyString = true;
			this.txtTin.AutoFocusToPreviousControl = true;
			this.txtTin.AutoFoucsToNextControl = true;
			this.txtTin.ControlCode = null;
			this.txtTin.ControlValue = null;
			this.txtTin.HideSelection = false;
			this.txtTin.Location = new System.Drawing.Point(376, 147);
			this.txtTin.MaxLength = 50;
			this.txtTin.Name = "txtTin";
			this.txtTin.Size = new System.Drawing.Size(191, 20);
			this.txtTin.TabIndex = 15;
			//
			// lblTIN
			//
			this.lblTIN.AutoSize = true;
			this.lblTIN.ControlCode = null;
			this.lblTIN.Location = new System.Drawing.Point(289, 148);
			this.lblTIN.Name = "lblTIN";
			this.lblTIN.Size = new System.Drawing.Size(25, 13);
			this.lblTIN.TabIndex = 138;
			this.lblTIN.Text = "TIN";
			//
			// txtFax
			//
			this.txtFax.AllowEmptyString = true;
			this.txtFax.AutoFocusToPreviousControl = true;
			this.txtFax.AutoFoucsToNextControl = true;
			this.txtFax.ControlCode = null;
			this.txtFax.ControlValue = null;
			this.txtFax.HideSelection = false;
			this.txtFax.Location = new System.Drawing.Point(376, 122);
			this.txtFax.MaxLength = 50;
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new System.Drawing.Size(191, 20);
			this.txtFax.TabIndex = 14;
			//
			// lblFAX
			//
			this.lblFAX.AutoSize = true;
			this.lblFAX.ControlCode = null;
			this.lblFAX.Location = new System.Drawing.Point(289, 123);
			this.lblFAX.Name = "lblFAX";
			this.lblFAX.Size = new System.Drawing.Size(27, 13);
			this.lblFAX.TabIndex = 137;
			this.lblFAX.Text = "FAX";
			//
			// lblStarName
			//
			this.lblStarName.AutoSize = true;
			this.lblStarName.ControlCode = null;
			this.lblStarName.ForeColor = System.Drawing.Color.Red;
			this.lblStarName.Location = new System.Drawing.Point(65, 45);
			this.lblStarName.Name = "lblStarName";
			this.lblStarName.Size = new System.Drawing.Size(11, 13);
			this.lblStarName.TabIndex = 136;
			this.lblStarName.Text = "*";
			//
			// txtMobilePhone
			//
			this.txtMobilePhone.AllowEmptyString = true;
			this.txtMobilePhone.AutoFocusToPreviousControl = true;
			this.txtMobilePhone.AutoFoucsToNextControl = true;
			this.txtMobilePhone.ControlCode = null;
			this.txtMobilePhone.ControlValue = null;
			this.txtMobilePhone.HideSelection = false;
			this.txtMobilePhone.Location = new System.Drawing.Point(376, 97);
			this.txtMobilePhone.MaxLength = 20;
			this.txtMobilePhone.Name = "txtMobilePhone";
			this.txtMobilePhone.Size = new System.Drawing.Size(191, 20);
			this.txtMobilePhone.TabIndex = 13;
			//
			// lblMobilePhone
			//
			this.lblMobilePhone.AutoSize = true;
			this.lblMobilePhone.ControlCode = null;
			this.lblMobilePhone.Location = new System.Drawing.Point(289, 98);
			this.lblMobilePhone.Name = "lblMobilePhone";
			this.lblMobilePhone.Size = new System.Drawing.Size(72, 13);
			this.lblMobilePhone.TabIndex = 135;
			this.lblMobilePhone.Text = "Mobile Phone";
			//
			// txtLandPhone
			//
			this.txtLandPhone.AllowEmptyString = true;
			this.txtLandPhone.AutoFocusToPreviousControl = true;
			this.txtLandPhone.AutoFoucsToNextControl = true;
			this.txtLandPhone.ControlCode = null;
			this.txtLandPhone.ControlValue = null;
			this.txtLandPhone.HideSelection = false;
			this.txtLandPhone.Location = new System.Drawing.Point(376, 71);
			this.txtLandPhone.MaxLength = 20;
			this.txtLandPhone.Name = "txtLandPhone";
			this.txtLandPhone.Size = new System.Drawing.Size(191, 20);
			this.txtLandPhone.TabIndex = 12;
			//
			// lblLandPhone
			//
			this.lblLandPhone.AutoSize = true;
			this.lblLandPhone.ControlCode = null;
			this.lblLandPhone.Location = new System.Drawing.Point(289, 72);
			this.lblLandPhone.Name = "lblLandPhone";
			this.lblLandPhone.Size = new System.Drawing.Size(65, 13);
			this.lblLandPhone.TabIndex = 134;
			this.lblLandPhone.Text = "Land Phone";
			//
			// txtPin
			//
			this.txtPin.AllowEmptyString = true;
			this.txtPin.AutoFocusToPreviousControl = true;
			this.txtPin.AutoFoucsToNextControl = true;
			this.txtPin.ControlCode = null;
			this.txtPin.ControlValue = null;
			this.txtPin.HideSelection = false;
			this.txtPin.Location = new System.Drawing.Point(81, 244);
			this.txtPin.MaxLength = 20;
			this.txtPin.Name = "txtPin";
			this.txtPin.Size = new System.Drawing.Size(194, 20);
			this.txtPin.TabIndex = 10;
			//
			// lblPin
			//
			this.lblPin.AutoSize = true;
			this.lblPin.ControlCode = null;
			this.lblPin.Location = new System.Drawing.Point(12, 247);
			this.lblPin.Name = "lblPin";
			this.lblPin.Size = new System.Drawing.Size(22, 13);
			this.lblPin.TabIndex = 133;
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
			this.txtState.Location = new System.Drawing.Point(81, 194);
			this.txtState.MaxLength = 80;
			this.txtState.Name = "txtState";
			this.txtState.Size = new System.Drawing.Size(194, 20);
			this.txtState.TabIndex = 8;
			//
			// lblState
			//
			this.lblState.AutoSize = true;
			this.lblState.ControlCode = null;
			this.lblState.Location = new System.Drawing.Point(12, 197);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(32, 13);
			this.lblState.TabIndex = 132;
			this.lblState.Text = "State";
			//
			// txtDistrict
			//
			this.txtDistrict.AllowEmptyString = true;
			this.txtDistrict.AutoFocusToPreviousControl = true;
			this.txtDistrict.AutoFoucsToNextControl = true;
			this.txtDistrict.ControlCode = null;
			this.txtDistrict.ControlValue = null;
			this.txtDistrict.HideSelection = false;
			this.txtDistrict.Location = new System.Drawing.Point(81, 169);
			this.txtDistrict.MaxLength = 80;
			this.txtDistrict.Name = "txtDistrict";
			this.txtDistrict.Size = new System.Drawing.Size(194, 20);
			this.txtDistrict.TabIndex = 7;
			//
			// lblDistrict
			//
			this.lblDistrict.AutoSize = true;
			this.lblDistrict.ControlCode = null;
			this.lblDistrict.Location = new System.Drawing.Point(12, 172);
			this.lblDistrict.Name = "lblDistrict";
			this.lblDistrict.Size = new System.Drawing.Size(39, 13);
			this.lblDistrict.TabIndex = 131;
			this.lblDistrict.Text = "District";
			//
			// txtCity
			//
			this.txtCity.AllowEmptyString = true;
			this.txtCity.AutoFocusToPreviousControl = true;
			this.txtCity.AutoFoucsToNextControl = true;
			this.txtCity.ControlCode = null;
			this.txtCity.ControlValue = null;
			this.txtCity.HideSelection = false;
			this.txtCity.Location = new System.Drawing.Point(81, 144);
			this.txtCity.MaxLength = 80;
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(194, 20);
			this.txtCity.TabIndex = 6;
			//
			// lblCity
			//
			this.lblCity.AutoSize = true;
			this.lblCity.ControlCode = null;
			this.lblCity.Location = new System.Drawing.Point(12, 147);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(24, 13);
			this.lblCity.TabIndex = 130;
			this.lblCity.Text = "City";
			//
			// txtAddress2
			//
			this.txtAddress2.AllowEmptyString = true;
			this.txtAddress2.AutoFocusToPreviousControl = true;
			this.txtAddress2.AutoFoucsToNextControl = true;
			this.txtAddress2.ControlCode = null;
			this.txtAddress2.ControlValue = null;
			this.txtAddress2.HideSelection = false;
			this.txtAddress2.Location = new System.Drawing.Point(81, 119);
			this.txtAddress2.MaxLength = 100;
			this.txtAddress2.Name = "txtAddress2";
			this.txtAddress2.Size = new System.Drawing.Size(194, 20);
			this.txtAddress2.TabIndex = 5;
			//
			// lblAddress2
			//
			this.lblAddress2.AutoSize = true;
			this.lblAddress2.ControlCode = null;
			this.lblAddress2.Location = new System.Drawing.Point(12, 122);
			this.lblAddress2.Name = "lblAddress2";
			this.lblAddress2.Size = new System.Drawing.Size(54, 13);
			this.lblAddress2.TabIndex = 129;
			this.lblAddress2.Text = "Address 2";
			//
			// lblStarCode
			//
			this.lblStarCode.AutoSize = true;
			this.lblStarCode.ControlCode = null;
			this.lblStarCode.ForeColor = System.Drawing.Color.Red;
			this.lblStarCode.Location = new System.Drawing.Point(65, 20);
			this.lblStarCode.Name = "lblStarCode";
			this.lblStarCode.Size = new System.Drawing.Size(11, 13);
			this.lblStarCode.TabIndex = 128;
			this.lblStarCode.Text = "*";
			//
			// txtName
			//
			this.txtName.AllowEmptyString = true;
			this.txtName.AutoFocusToPreviousControl = true;
			this.txtName.AutoFoucsToNextControl = true;
			this.txtName.ControlCode = null;
			this.txtName.ControlValue = null;
			this.txtName.HideSelection = false;
			this.txtName.Location = new System.Drawing.Point(81, 42);
			this.txtName.MaxLength = 80;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(194, 20);
			this.txtName.TabIndex = 2;
			//
			// lblName
			//
			this.lblName.AutoSize = true;
			this.lblName.ControlCode = null;
			this.lblName.Location = new System.Drawing.Point(12, 45);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(35, 13);
			this.lblName.TabIndex = 127;
			this.lblName.Text = "Name";
			//
			// txtAddress1
			//
			this.txtAddress1.AllowEmptyString = true;
			this.txtAddress1.AutoFocusToPreviousControl = true;
			this.txtAddress1.AutoFoucsToNextControl = true;
			this.txtAddress1.ControlCode = null;
			this.txtAddress1.ControlValue = null;
			this.txtAddress1.HideSelection = false;
			this.txtAddress1.Location = new System.Drawing.Point(81, 94);
			this.txtAddress1.MaxLength = 100;
			this.txtAddress1.Name = "txtAddress1";
			this.txtAddress1.Size = new System.Drawing.Size(194, 20);
			this.txtAddress1.TabIndex = 4;
			//
			// lblAddress1
			//
			this.lblAddress1.AutoSize = true;
			this.lblAddress1.ControlCode = null;
			this.lblAddress1.Location = new System.Drawing.Point(12, 97);
			this.lblAddress1.Name = "lblAddress1";
			this.lblAddress1.Size = new System.Drawing.Size(54, 13);
			this.lblAddress1.TabIndex = 126;
			this.lblAddress1.Text = "Address 1";
			//
			// txtCode
			//
			this.txtCode.AllowEmptyString = true;
			this.txtCode.AutoFocusToPreviousControl = true;
			this.txtCode.AutoFoucsToNextControl = true;
			this.txtCode.ControlCode = null;
			this.txtCode.ControlValue = null;
			this.txtCode.HideSelection = false;
			this.txtCode.Location = new System.Drawing.Point(81, 17);
			this.txtCode.MaxLength = 20;
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(93, 20);
			this.txtCode.TabIndex = 1;
			//
			// lblCode
			//
			this.lblCode.AutoSize = true;
			this.lblCode.ControlCode = null;
			this.lblCode.Location = new System.Drawing.Point(12, 20);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(32, 13);
			this.lblCode.TabIndex = 125;
			this.lblCode.Text = "Code";
			//
			// lineSeprator1
			//
			this.lineSeprator1.Location = new System.Drawing.Point(-15, 275);
			this.lineSeprator1.Name = "lineSeprator1";
			this.lineSeprator1.Size = new System.Drawing.Size(636, 11);
			this.lineSeprator1.TabIndex = 146;
			this.lineSeprator1.TabStop = false;
			//
			// designButton1
			//
			this.designButton1.ButtonValue = null;
			this.designButton1.ControlCode = null;
			this.designButton1.Image = (System.Drawing.Image)resources.GetObject("designButton1.Image");
			this.designButton1.Location = new System.Drawing.Point(6, 292);
			this.designButton1.Name = "designButton1";
			this.designButton1.Size = new System.Drawing.Size(28, 28);
			this.designButton1.TabIndex = 150;
			this.designButton1.TabStop = false;
			this.designButton1.UseVisualStyleBackColor = true;
			this.designButton1.Visible = false;
			//
			// btnClose
			//
			this.btnClose.ButtonValue = null;
			this.btnClose.ControlCode = null;
			this.btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(333, 292);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 28);
			this.btnClose.TabIndex = 21;
			this.btnClose.Tag = "35";
			this.btnClose.Text = "Close";
			this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			//
			// btnClear
			//
			this.btnClear.ButtonValue = null;
			this.btnClear.ControlCode = null;
			this.btnClear.Image = (System.Drawing.Image)resources.GetObject("btnClear.Image");
			this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClear.Location = new System.Drawing.Point(250, 292);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(80, 28);
			this.btnClear.TabIndex = 20;
			this.btnClear.Tag = "37";
			this.btnClear.Text = "Clear";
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
			this.btnSave.Location = new System.Drawing.Point(167, 292);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 28);
			this.btnSave.TabIndex = 19;
			this.btnSave.Tag = "36";
			this.btnSave.Text = "Update";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			//
			// cbCompany
			//
			this.cbCompany.AllowDrop = true;
			this.cbCompany.AllowEmptyString = false;
			this.cbCompany.AllowNonListItem = false;
			this.cbCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbCompany.AutoFocusToPreviousControl = true;
			this.cbCompany.AutoFoucsToNextControl = true;
			this.cbCompany.ControlCode = null;
			this.cbCompany.ControlValue = null;
			this.cbCompany.FormattingEnabled = true;
			this.cbCompany.HasControlKeyPressed = false;
			this.cbCompany.Location = new System.Drawing.Point(82, 67);
			this.cbCompany.Name = "cbCompany";
			this.cbCompany.Size = new System.Drawing.Size(193, 21);
			this.cbCompany.TabIndex = 151;
			//
			// chkMainBranchInventory
			//
			this.chkMainBranchInventory.AutoFoucsToNextControl = true;
			this.chkMainBranchInventory.AutoSize = true;
			this.chkMainBranchInventory.ControlCode = null;
			this.chkMainBranchInventory.ControlValue = null;
			this.chkMainBranchInventory.Location = new System.Drawing.Point(376, 22);
			this.chkMainBranchInventory.Name = "chkMainBranchInventory";
			this.chkMainBranchInventory.Size = new System.Drawing.Size(155, 17);
			this.chkMainBranchInventory.TabIndex = 152;
			this.chkMainBranchInventory.Text = "Use Main Inventory";
			this.chkMainBranchInventory.UseVisualStyleBackColor = true;
			//
			// frmBranchInfo
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(586, 331);
			this.Controls.Add(this.chkMainBranchInventory);
			this.Controls.Add(this.cbCompany);
			this.Controls.Add(this.designButton1);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.lineSeprator1);
			this.Controls.Add(this.txtCountry);
			this.Controls.Add(this.lblCountry);
			this.Controls.Add(this.lblStarCompany);
			this.Controls.Add(this.lblCompany);
			this.Controls.Add(this.txtManager);
			this.Controls.Add(this.lblManager);
			this.Controls.Add(this.txtRemarks);
			this.Controls.Add(this.lblRemarks);
			this.Controls.Add(this.txtEmail);
			this.Controls.Add(this.lblEmail);
			this.Controls.Add(this.txtRegisterNo);
			this.Controls.Add(this.lblRegistNumber);
			this.Controls.Add(this.txtTin);
			this.Controls.Add(this.lblTIN);
			this.Controls.Add(this.txtFax);
			this.Controls.Add(this.lblFAX);
			this.Controls.Add(this.lblStarName);
			this.Controls.Add(this.txtMobilePhone);
			this.Controls.Add(this.lblMobilePhone);
			this.Controls.Add(this.txtLandPhone);
			this.Controls.Add(this.lblLandPhone);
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
			this.Controls.Add(this.lblStarCode);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtAddress1);
			this.Controls.Add(this.lblAddress1);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.lblCode);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Name = "frmBranchInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Branch Informations";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

/*
 * Adds and edits branch records through a form. One constructor opens it blank to create a branch,
 * including a login user and a financial year; the other takes a branch ID, fills the fields from
 * the database and switches to edit mode. The isEdit flag is set in the constructor, before Load
 * runs, and it decides which controls Load disables and which path btnSave_Click takes. The code
 * box is refilled with the next code for the selected company whenever the company changes or the
 * form is cleared. Database steps catch their own exceptions, so a failure shows only as a zero
 * result or unchanged controls.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalroNia.General;
using ZenbeVia;
using ValraTo.Masters;
using JalroNia.General.Classes;
#endregion

namespace JalroNia.General
{
    public class frmBranch : ZenbeVia.Windows.Forms.Form
    {

        #region Variable Declaration
        /// <summary>
        /// Branch name as loaded in edit mode, kept so the audit messages can show the old name
        /// next to the new one.
        /// </summary>
        private string previousName = "";
        /// <summary>
        /// Chooses between the add and edit paths in btnSave_Click and frmBranch_Load; stays false
        /// for a new branch.
        /// </summary>
        private bool isEdit = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Zero for a new branch; in edit mode it is the key passed to LoadBranchDetails and sent
        /// with Edit.
        /// </summary>
        private long BranchID=0;
        /// <summary>
        /// Counts clicks on lblUserName; validate enables Save only once this exceeds 10, and
        /// ClearControls resets it to 0.
        /// </summary>
        private int ClickCount = 0;
        #endregion

        #region Controls
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Label lblStarCode;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.Label lblAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label lblAddress2;
        private ZenbeVia.Windows.Forms.TextBox txtCity;
        private ZenbeVia.Windows.Forms.Label lblCity;
        private ZenbeVia.Windows.Forms.TextBox txtDistrict;
        private ZenbeVia.Windows.Forms.Label lblDistrict;
        private ZenbeVia.Windows.Forms.TextBox txtPin;
        private ZenbeVia.Windows.Forms.Label lblPin;
        private ZenbeVia.Windows.Forms.TextBox txtState;
        private ZenbeVia.Windows.Forms.Label lblState;
        private ZenbeVia.Windows.Forms.TextBox txtMobilePhone;
        private ZenbeVia.Windows.Forms.Label lblMobilePhone;
        private ZenbeVia.Windows.Forms.TextBox txtLandPhone;
        private ZenbeVia.Windows.Forms.Label lblLandPhone;
        private ZenbeVia.Windows.Forms.Label lblStarName;
        private ZenbeVia.Windows.Forms.TextBox txtFax;
        private ZenbeVia.Windows.Forms.Label lblFAX;
        private ZenbeVia.Windows.Forms.TextBox txtTin;
        private ZenbeVia.Windows.Forms.Label lblTIN;
        private ZenbeVia.Windows.Forms.TextBox txtRegisterNo;
        private ZenbeVia.Windows.Forms.Label lblRegistNumber;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.Label lblEmail;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtManager;
        private ZenbeVia.Windows.Forms.Label lblManager;
        /// <summary>
        /// Its SelectedValue is parsed as a long company ID both for next-code lookups and for the
        /// saved CompanyID.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbCompany;
        private ZenbeVia.Windows.Forms.Label lblCompany;
        private ZenbeVia.Windows.Forms.Label lblStarCompany;
        private ZenbeVia.Windows.Forms.TextBox txtCountry;
        private ZenbeVia.Windows.Forms.Label lblCountry;
        private ZenbeVia.Windows.Forms.Label lblFinancialYearFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFinancialYearFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFinancialYearTo;
        private ZenbeVia.Windows.Forms.Label lblFinancialYearTo;
        private ZenbeVia.Windows.Forms.Label lblLoginDetails;
        private ZenbeVia.Windows.Forms.Label lblUserName;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.Label lblConfirmPassword;
        /// <summary>
        /// The login fields are read only when adding a branch; Load disables them in edit mode and
        /// Edit never sends them.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtUserName;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.TextBox txtConfirmPassword;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.CheckBox chkMainBranchInventory;
        private ZenbeVia.Windows.Forms.Label label5;
        #endregion

        #region Constructor
        public frmBranch()
        {
            // InitializeComponent must run first, because InitializeForms fills the combo and the
            // code box it creates.
            InitializeComponent();
            InitializeForms();
            isEdit = false;
            // The default end date is one year after the start, so a start of 1 April gives an end
            // of 1 April in the following year.
            dtpFinancialYearTo.Value = dtpFinancialYearFrom.Value.AddYears(1);
        }
        /// <summary>
        /// Loads an existing branch; InitializeForms first fills the company list and a next code,
        /// which LoadBranchDetails then overwrites with the stored values.
        /// </summary>
        public frmBranch(long branchID)
        {
            BranchID = branchID;
            InitializeComponent();
            InitializeForms();
            LoadBranchDetails();
            // isEdit is set after loading but before the form is shown, so frmBranch_Load still
            // sees edit mode.
            isEdit = true;
        }
        #endregion

        #region Methods
        private void InitializeForms()
        {
            // The combo must be filled before the next code is fetched, and the lookup runs only
            // when at least one company was loaded.
            loadCompaniesToCombo();
            if (cbCompany.Items.Count > 0)
                txtCode.Text = new ZenbeVia.Branch().GetNextBranchCode(long.Parse(cbCompany.SelectedValue.ToString())).ToString();
            txtName.Focus();
            LoadCurrentFinacialYear();
        }

        private void LoadCurrentFinacialYear()
        {
           
        }

        /// <summary>
        /// Any exception here is ignored and leaves the combo empty, which is why callers check
        /// Items.Count before reading SelectedValue.
        /// </summary>
        private void loadCompaniesToCombo()
        {
            try
            {
                CompanyDetails CompanyDetails = new CompanyDetails();
                CompanyDetails.LoadCompanyDetailsToDropdown(ref cbCompany);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This function clears all controls
        /// </summary>
        private void ClearControls()
        {
            this.txtName.Text = "";
            this.txtCode.Text = "";
            this.txtAddress1.Text = "";
            this.txtAddress2.Text = "";
            this.txtCity.Text = "";
            this.txtDistrict.Text = "";
            this.txtState.Text = "";
            this.txtPin.Text = "";
            this.txtManager.Text = "";
            this.txtLandPhone.Text = "";
            this.txtMobilePhone.Text = "";
            this.txtFax.Text = "";
            this.txtTin.Text = "";
            this.txtRegisterNo.Text = "";
            this.txtEmail.Text = "";
            this.txtRemarks.Text = "";
            // After a clear the Save button stays disabled until lblUserName has again been
            // clicked more than 10 times.
            ClickCount = 0;
            if (cbCompany.Items.Count > 0)
                this.cbCompany.SelectedIndex = 0;
            this.btnSave.Enabled = false;
            txtName.Focus();
            // Unlike InitializeForms, this also checks SelectedValue for null before parsing it as
            // a company ID.
            if (cbCompany.Items.Count > 0 && cbCompany.SelectedValue != null)
                txtCode.Text = new ZenbeVia.Branch().GetNextBranchCode(long.Parse(cbCompany.SelectedValue.ToString())).ToString();
            txtUserName.Text = "";
            txtPassword.Text = "";
            txtConfirmPassword.Text = "";

        }
        /// <summary>
        /// This functions saves the current branch into the database
        /// </summary>
        private int Save()
        {
            // Copies every field, login details and financial year included, into a new Branch and
            // returns its Save result; btnSave_Click treats any nonzero value as success.
            try
            {

                JalroNia.General.Classes.Branch Branch = new JalroNia.General.Classes.Branch();
                Branch.CompanyID = Convert.ToInt64(cbCompany.SelectedValue);
                Branch.BranchCode = txtCode.Text;
                Branch.BranchName = txtName.Text;
                Branch.Address1 = txtAddress1.Text;
                Branch.Address2 = txtAddress2.Text;
                Branch.City = txtCity.Text;
                Branch.District = txtDistrict.Text;
                Branch.State = txtState.Text;
                Branch.Country = txtCountry.Text;
                Branch.PINCode = txtPin.Text;
                Branch.Phone = txtLandPhone.Text;
                Branch.Mobile = txtMobilePhone.Text;
                Branch.Fax = txtFax.Text;
                Branch.Email = txtEmail.Text;
                Branch.TIN = txtTin.Text;
                Branch.RegistrationNumber = txtRegisterNo.Text;
                Branch.BranchManager = txtManager.Text;
                Branch.Remarks = txtRemarks.Text;
                Branch.UserName = txtUserName.Text;
                Branch.Password = txtPassword.Text;
                // Only the date part is kept, so any time of day on the pickers is dropped.
                Branch.FinancialYearFrom = dtpFinancialYearFrom.Value.Date;
                Branch.FinancialYearTo = dtpFinancialYearTo.Value.Date;
                Branch.UseMainBranchInventory = this.chkMainBranchInventory.Checked;
              
                return Branch.Save();
            }
            catch (Exception)
            { }
            // Reached only when an exception was caught, so a failure and a zero from Branch.Save
            // look the same to the caller.
            return 0;
        }
        /// <summary>
        /// This functions saves the changes of the current branch into the database
        /// </summary>
        private int Edit()
        {
            // Matches Save except that it sets BranchID and leaves out the login details and
            // financial year, whose controls Load disables in edit mode.
            try
            {
                JalroNia.General.Classes.Branch Branch = new JalroNia.General.Classes.Branch();
                Branch.BranchID = BranchID;
                Branch.CompanyID = Convert.ToInt64(cbCompany.SelectedValue);
                Branch.BranchCode = txtCode.Text;
                Branch.BranchName = txtName.Text;
                Branch.Address1 = txtAddress1.Text;
                Branch.Address2 = txtAddress2.Text;
                Branch.City = txtCity.Text;
                Branch.District = txtDistrict.Text;
                Branch.State = txtState.Text;
                Branch.Country = txtCountry.Text;
                Branch.PINCode = txtPin.Text;
                Branch.Phone = txtLandPhone.Text;
                Branch.Mobile = txtMobilePhone.Text;
                Branch.Fax = txtFax.Text;
                Branch.Email = txtEmail.Text;
                Branch.TIN = txtTin.Text;
                Branch.RegistrationNumber = txtRegisterNo.Text;
                Branch.BranchManager = txtManager.Text;
                Branch.Remarks = txtRemarks.Text;
                Branch.UseMainBranchInventory = this.chkMainBranchInventory.Checked;
           
                return Branch.Edit();
            }
            catch (Exception)
            { }
            // Reached only after an exception; btnSave_Click then logs a failure and shows the
            // database error.
            return 0;
        }
        /// <summary>
        /// To Load Branch Details from the database using ID
        /// </summary>
        private void LoadBranchDetails()
        {
            // Values come from the first row of the first table; if the row or a column is
            // missing, the exception stops the copy and the fields already set keep their values.
            DataSet ldsDetails = new DataSet();
            ldsDetails = new ZenbeVia.Branch().LoadBranchByID(BranchID);
            try
            {
                txtName.Text = ldsDetails.Tables[0].Rows[0]["BranchName"].ToString();
                previousName = txtName.Text;
                this.txtCode.Text = ldsDetails.Tables[0].Rows[0]["BranchCode"].ToString();
                this.txtAddress1.Text = ldsDetails.Tables[0].Rows[0]["Address1"].ToString();
                this.txtAddress2.Text = ldsDetails.Tables[0].Rows[0]["Address2"].ToString();
                this.txtCity.Text = ldsDetails.Tables[0].Rows[0]["City"].ToString();
                this.txtDistrict.Text = ldsDetails.Tables[0].Rows[0]["District"].ToString();
                this.txtState.Text = ldsDetails.Tables[0].Rows[0]["State"].ToString();
                this.txtPin.Text = ldsDetails.Tables[0].Rows[0]["PINCode"].ToString();
                this.txtManager.Text = ldsDetails.Tables[0].Rows[0]["BranchManager"].ToString();
                this.txtLandPhone.Text = ldsDetails.Tables[0].Rows[0]["Phone"].ToString();
                this.txtMobilePhone.Text = ldsDetails.Tables[0].Rows[0]["Mobile"].ToString();
                this.txtFax.Text = ldsDetails.Tables[0].Rows[0]["Fax"].ToString();
                this.txtTin.Text = ldsDetails.Tables[0].Rows[0]["TIN"].ToString();
                this.txtRegisterNo.Text = ldsDetails.Tables[0].Rows[0]["RegistrationNumber"].ToString();
                this.txtEmail.Text = ldsDetails.Tables[0].Rows[0]["Email"].ToString();
                this.txtRemarks.Text = ldsDetails.Tables[0].Rows[0]["Remarks"].ToString();
                this.txtCountry.Text = ldsDetails.Tables[0].Rows[0]["Country"].ToString();
                // Selecting the company can fire cbCompany_SelectedIndexChanged, which replaces
                // txtCode with the next free code for that company.
                cbCompany.SelectedValue = ldsDetails.Tables[0].Rows[0]["CompanyID"].ToString();
                // The stored code is written again here because the company selection above may
                // have overwritten it.
                this.txtCode.Text = ldsDetails.Tables[0].Rows[0]["BranchCode"].ToString();
                // The value is turned into a string and parsed, so it must read as "True" or
                // "False"; anything else throws and stops the copy here.
                this.chkMainBranchInventory.Checked = Convert.ToBoolean(ldsDetails.Tables[0].Rows[0]["UseMainBranchInventory"].ToString());
            }
            catch (Exception)
            {}
        }
        #endregion

        #region Events
        /// <summary>
        /// This procedure handles the Click event of the SaveButton
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The edit path checks only code, name and company, without the login checks or
                // username lookup that validateControls runs for new branches.
                if (isEdit)
                {
                    if ((txtCode.Text.Trim().Length > 0) && (txtName.Text.Trim().Length > 0)
                      && (cbCompany.SelectedIndex >= 0))
                    {
                        // On success the form logs the rename and closes; on failure it stays open
                        // with the user's input intact.
                        if (Edit() != 0)
                        {
                            ZenbeVia.General.SaveUserActions("The Branch " + previousName + " is edited to " + txtName.Text, "Success", FormCode, "");
                            this.Dispose();
                            this.Close();
                        }
                        else
                        {
                            ZenbeVia.General.SaveUserActions("Saving Branch " + previousName, "Fail", FormCode, "");
                            ZenbeVia.General.ShowMessageBox("An error occurred and the changes were not saved to the database.", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        //A message should be displayed to inform the user of the mandatory fileds
                        ZenbeVia.General.ShowMessageBox("Make sure that you have entered all the required information.", "Saving Incomplete", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    if (validateControls())
                    {
                        // A successful add clears the form and proposes the next code, so another
                        // branch can be entered straight away.
                        if (Save() != 0)
                        {
                            ZenbeVia.General.SaveUserActions("New Branch " + txtName.Text, "Success", FormCode, "");
                            ClearControls();
                        }
                        else
                        {
                            ZenbeVia.General.SaveUserActions("Saving new Branch " + txtName.Text, "Fail", FormCode, "");
                            ZenbeVia.General.ShowMessageBox("An error occured and the Branch could not be saved..", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when code, name, company, username and both password boxes are filled,
        /// the passwords match exactly and the username is not already taken.
        /// </summary>
        private bool validateControls()
        {
            // Code, name and the login fields are trimmed for the emptiness test, but the
            // passwords are compared untrimmed, so "abc" and "abc " count as different.
            if ((txtCode.Text.Trim().Length > 0) && (txtName.Text.Trim().Length > 0) && (cbCompany.SelectedIndex >= 0) && txtUserName.Text.Trim().Length> 0 && txtPassword.Text.Trim().Length > 0 && txtConfirmPassword.Text.Trim().Length > 0 && txtPassword.Text == txtConfirmPassword.Text)
            {
                Users users = new Users();
                if (users.UsernameExists(txtUserName.Text))
                {
                    ZenbeVia.General.ShowMessageBox("Username already exists, please use another username", "Save error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                else
                    return true;
            }
            else
            {
                //A message should be displayed to inform the user of the mandatory fileds
                if(txtPassword.Text != txtConfirmPassword.Text)
                {
                    ZenbeVia.General.ShowMessageBox("The password and confirm password are not the same", "Password mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtPassword.Focus();
                }
                else
                    ZenbeVia.General.ShowMessageBox("Make sure that you have entered all the required information.", "Saving Incomplete", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
        }
        /// <summary>
        /// This procedure handles the Click event of the  ClearButton
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Refreshes the proposed code whenever the company changes; a null selection or a failed
        /// lookup is ignored and leaves the old text.
        /// </summary>
        private void cbCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = new ZenbeVia.Branch().GetNextBranchCode(long.Parse(cbCompany.SelectedValue.ToString())).ToString();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Enables Save only when code and name have text and ClickCount is above 10. With
        /// ClickCount at 11, the button turns on as soon as both boxes hold at least one character.
        /// </summary>
        private void validate()
        {
            if (this.txtCode.Text.Length > 0 && this.txtName.Text.Length > 0 && ClickCount>10)
            {
                this.btnSave.Enabled = true;
            }
            else
                this.btnSave.Enabled = false;
        }

        /// <summary>
        /// Runs on every edit of the code, including the programmatic next-code fills, so the
        /// button state follows those as well.
        /// </summary>
        private void txtCode_TextChanged(object sender, System.EventArgs e)
        {
            validate();
        }

        private void txtName_TextChanged(object sender, System.EventArgs e)
        {
            validate();
        }
        #endregion

        /// <summary>
        /// The close is logged before the form is disposed and closed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Closed " + this.Text + "  form", "Close", FormCode, "");
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// In edit mode the financial year and login controls are locked, since Edit does not send
        /// their values.
        /// </summary>
        private void frmBranch_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Loading" + this.Text + "  form", "Loaded", FormCode, "");
            if(isEdit)
            {
                this.dtpFinancialYearFrom.Enabled = false;
                this.dtpFinancialYearTo.Enabled = false;
                this.txtUserName.Enabled = false;
                this.txtPassword.Enabled = false;
                this.txtConfirmPassword.Enabled = false;
            }
        }

        private void dtpFinancialYearTo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each click raises the counter and re-runs validate, so the eleventh click is the first
        /// one that can enable Save.
        /// </summary>
        private void lblUserName_Click(object sender, EventArgs e)
        {
            ClickCount++;
            validate();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates and lays out every control, sets the input limits and wires the handlers: both
        /// TextChanged events to validate, the company change, the lblUserName click, the three
        /// buttons and Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranch));
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblStarCode = new ZenbeVia.Windows.Forms.Label();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress1 = new ZenbeVia.Windows.Forms.Label();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress2 = new ZenbeVia.Windows.Forms.Label();
            this.txtCity = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCity = new ZenbeVia.Windows.Forms.Label();
            this.txtDistrict = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDistrict = new ZenbeVia.Windows.Forms.Label();
            this.txtPin = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPin = new ZenbeVia.Windows.Forms.Label();
            this.txtState = new ZenbeVia.Windows.Forms.TextBox();
            this.lblState = new ZenbeVia.Windows.Forms.Label();
            this.txtMobilePhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobilePhone = new ZenbeVia.Windows.Forms.Label();
            this.txtLandPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblLandPhone = new ZenbeVia.Windows.Forms.Label();
            this.lblStarName = new ZenbeVia.Windows.Forms.Label();
            this.txtFax = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFAX = new ZenbeVia.Windows.Forms.Label();
            this.txtTin = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTIN = new ZenbeVia.Windows.Forms.Label();
            this.txtRegisterNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegistNumber = new ZenbeVia.Windows.Forms.Label();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.lblEmail = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtManager = new ZenbeVia.Windows.Forms.TextBox();
            this.lblManager = new ZenbeVia.Windows.Forms.Label();
            this.cbCompany = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblCompany = new ZenbeVia.Windows.Forms.Label();
            this.lblStarCompany = new ZenbeVia.Windows.Forms.Label();
            this.txtCountry = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCountry = new ZenbeVia.Windows.Forms.Label();
            this.lblFinancialYearFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFinancialYearFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFinancialYearTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFinancialYearTo = new ZenbeVia.Windows.Forms.Label();
            this.lblLoginDetails = new ZenbeVia.Windows.Forms.Label();
            this.lblUserName = new ZenbeVia.Windows.Forms.Label();
            this.lblPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblConfirmPassword = new ZenbeVia.Windows.Forms.Label();
            this.txtUserName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtConfirmPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.chkMainBranchInventory = new ZenbeVia.Windows.Forms.CheckBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-51, 459);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(965, 11);
            this.lineSeprator2.TabIndex = 72;
            this.lineSeprator2.TabStop = false;
            // 
            // lblStarCode
            // 
            this.lblStarCode.AutoSize = true;
            this.lblStarCode.ControlCode = null;
            this.lblStarCode.ForeColor = System.Drawing.Color.Red;
            this.lblStarCode.Location = new System.Drawing.Point(120, 49);
            this.lblStarCode.Name = "lblStarCode";
            this.lblStarCode.Size = new System.Drawing.Size(12, 15);
            this.lblStarCode.TabIndex = 70;
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.HideSelection = false;
            this.txtName.Location = new System.Drawing.Point(136, 71);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(346, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(16, 74);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 15);
            this.lblName.TabIndex = 68;
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowEmptyString = true;
            this.txtAddress1.AutoFocusToPreviousControl = true;
            this.txtAddress1.AutoFoucsToNextControl = true;
            this.txtAddress1.ControlCode = null;
            this.txtAddress1.ControlValue = null;
            this.txtAddress1.HideSelection = false;
            this.txtAddress1.Location = new System.Drawing.Point(136, 123);
            this.txtAddress1.MaxLength = 100;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(346, 21);
            this.txtAddress1.TabIndex = 3;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.ControlCode = null;
            this.lblAddress1.Location = new System.Drawing.Point(16, 126);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(63, 15);
            this.lblAddress1.TabIndex = 67;
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.HideSelection = false;
            this.txtCode.Location = new System.Drawing.Point(136, 46);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(93, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(16, 49);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(37, 15);
            this.lblCode.TabIndex = 66;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(298, 481);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 24;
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
            this.btnClose.Location = new System.Drawing.Point(384, 481);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 25;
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
            this.btnSave.Location = new System.Drawing.Point(212, 481);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 23;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(12, 482);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 65;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = true;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.Location = new System.Drawing.Point(136, 148);
            this.txtAddress2.MaxLength = 100;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(346, 21);
            this.txtAddress2.TabIndex = 4;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.ControlCode = null;
            this.lblAddress2.Location = new System.Drawing.Point(16, 151);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(63, 15);
            this.lblAddress2.TabIndex = 74;
            // 
            // txtCity
            // 
            this.txtCity.AllowEmptyString = true;
            this.txtCity.AutoFocusToPreviousControl = true;
            this.txtCity.AutoFoucsToNextControl = true;
            this.txtCity.ControlCode = null;
            this.txtCity.ControlValue = null;
            this.txtCity.HideSelection = false;
            this.txtCity.Location = new System.Drawing.Point(136, 173);
            this.txtCity.MaxLength = 80;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(346, 21);
            this.txtCity.TabIndex = 5;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.ControlCode = null;
            this.lblCity.Location = new System.Drawing.Point(16, 176);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(27, 15);
            this.lblCity.TabIndex = 76;
            // 
            // txtDistrict
            // 
            this.txtDistrict.AllowEmptyString = true;
            this.txtDistrict.AutoFocusToPreviousControl = true;
            this.txtDistrict.AutoFoucsToNextControl = true;
            this.txtDistrict.ControlCode = null;
            this.txtDistrict.ControlValue = null;
            this.txtDistrict.HideSelection = false;
            this.txtDistrict.Location = new System.Drawing.Point(136, 198);
            this.txtDistrict.MaxLength = 80;
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Size = new System.Drawing.Size(346, 21);
            this.txtDistrict.TabIndex = 6;
            // 
            // lblDistrict
            // 
            this.lblDistrict.AutoSize = true;
            this.lblDistrict.ControlCode = null;
            this.lblDistrict.Location = new System.Drawing.Point(16, 201);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(45, 15);
            this.lblDistrict.TabIndex = 78;
            // 
            // txtPin
            // 
            this.txtPin.AllowEmptyString = true;
            this.txtPin.AutoFocusToPreviousControl = true;
            this.txtPin.AutoFoucsToNextControl = true;
            this.txtPin.ControlCode = null;
            this.txtPin.ControlValue = null;
            this.txtPin.HideSelection = false;
            this.txtPin.Location = new System.Drawing.Point(136, 273);
            this.txtPin.MaxLength = 20;
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(346, 21);
            this.txtPin.TabIndex = 9;
            // 
            // lblPin
            // 
            this.lblPin.AutoSize = true;
            this.lblPin.ControlCode = null;
            this.lblPin.Location = new System.Drawing.Point(16, 276);
            this.lblPin.Name = "lblPin";
            this.lblPin.Size = new System.Drawing.Size(25, 15);
            this.lblPin.TabIndex = 82;
            // 
            // txtState
            // 
            this.txtState.AllowEmptyString = true;
            this.txtState.AutoFocusToPreviousControl = true;
            this.txtState.AutoFoucsToNextControl = true;
            this.txtState.ControlCode = null;
            this.txtState.ControlValue = null;
            this.txtState.HideSelection = false;
            this.txtState.Location = new System.Drawing.Point(136, 223);
            this.txtState.MaxLength = 80;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(346, 21);
            this.txtState.TabIndex = 7;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.ControlCode = null;
            this.lblState.Location = new System.Drawing.Point(16, 226);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(35, 15);
            this.lblState.TabIndex = 80;
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.AllowEmptyString = true;
            this.txtMobilePhone.AutoFocusToPreviousControl = true;
            this.txtMobilePhone.AutoFoucsToNextControl = true;
            this.txtMobilePhone.ControlCode = null;
            this.txtMobilePhone.ControlValue = null;
            this.txtMobilePhone.HideSelection = false;
            this.txtMobilePhone.Location = new System.Drawing.Point(599, 126);
            this.txtMobilePhone.MaxLength = 20;
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(295, 21);
            this.txtMobilePhone.TabIndex = 12;
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.AutoSize = true;
            this.lblMobilePhone.ControlCode = null;
            this.lblMobilePhone.Location = new System.Drawing.Point(512, 127);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new System.Drawing.Size(82, 15);
            this.lblMobilePhone.TabIndex = 86;
            // 
            // txtLandPhone
            // 
            this.txtLandPhone.AllowEmptyString = true;
            this.txtLandPhone.AutoFocusToPreviousControl = true;
            this.txtLandPhone.AutoFoucsToNextControl = true;
            this.txtLandPhone.ControlCode = null;
            this.txtLandPhone.ControlValue = null;
            this.txtLandPhone.HideSelection = false;
            this.txtLandPhone.Location = new System.Drawing.Point(599, 100);
            this.txtLandPhone.MaxLength = 20;
            this.txtLandPhone.Name = "txtLandPhone";
            this.txtLandPhone.Size = new System.Drawing.Size(295, 21);
            this.txtLandPhone.TabIndex = 11;
            // 
            // lblLandPhone
            // 
            this.lblLandPhone.AutoSize = true;
            this.lblLandPhone.ControlCode = null;
            this.lblLandPhone.Location = new System.Drawing.Point(512, 101);
            this.lblLandPhone.Name = "lblLandPhone";
            this.lblLandPhone.Size = new System.Drawing.Size(74, 15);
            this.lblLandPhone.TabIndex = 84;
            // 
            // lblStarName
            // 
            this.lblStarName.AutoSize = true;
            this.lblStarName.ControlCode = null;
            this.lblStarName.ForeColor = System.Drawing.Color.Red;
            this.lblStarName.Location = new System.Drawing.Point(120, 74);
            this.lblStarName.Name = "lblStarName";
            this.lblStarName.Size = new System.Drawing.Size(12, 15);
            this.lblStarName.TabIndex = 87;
            // 
            // txtFax
            // 
            this.txtFax.AllowEmptyString = true;
            this.txtFax.AutoFocusToPreviousControl = true;
            this.txtFax.AutoFoucsToNextControl = true;
            this.txtFax.ControlCode = null;
            this.txtFax.ControlValue = null;
            this.txtFax.HideSelection = false;
            this.txtFax.Location = new System.Drawing.Point(599, 151);
            this.txtFax.MaxLength = 50;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(295, 21);
            this.txtFax.TabIndex = 13;
            // 
            // lblFAX
            // 
            this.lblFAX.AutoSize = true;
            this.lblFAX.ControlCode = null;
            this.lblFAX.Location = new System.Drawing.Point(512, 152);
            this.lblFAX.Name = "lblFAX";
            this.lblFAX.Size = new System.Drawing.Size(27, 15);
            this.lblFAX.TabIndex = 91;
            // 
            // txtTin
            // 
            this.txtTin.AllowEmptyString = true;
            this.txtTin.AutoFocusToPreviousControl = true;
            this.txtTin.AutoFoucsToNextControl = true;
            this.txtTin.ControlCode = null;
            this.txtTin.ControlValue = null;
            this.txtTin.HideSelection = false;
            this.txtTin.Location = new System.Drawing.Point(599, 176);
            this.txtTin.MaxLength = 50;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(295, 21);
            this.txtTin.TabIndex = 14;
            // 
            // lblTIN
            // 
            this.lblTIN.AutoSize = true;
            this.lblTIN.ControlCode = null;
            this.lblTIN.Location = new System.Drawing.Point(512, 177);
            this.lblTIN.Name = "lblTIN";
            this.lblTIN.Size = new System.Drawing.Size(26, 15);
            this.lblTIN.TabIndex = 93;
            // 
            // txtRegisterNo
            // 
            this.txtRegisterNo.AllowEmptyString = true;
            this.txtRegisterNo.AutoFocusToPreviousControl = true;
            this.txtRegisterNo.AutoFoucsToNextControl = true;
            this.txtRegisterNo.ControlCode = null;
            this.txtRegisterNo.ControlValue = null;
            this.txtRegisterNo.HideSelection = false;
            this.txtRegisterNo.Location = new System.Drawing.Point(599, 201);
            this.txtRegisterNo.MaxLength = 20;
            this.txtRegisterNo.Name = "txtRegisterNo";
            this.txtRegisterNo.Size = new System.Drawing.Size(295, 21);
            this.txtRegisterNo.TabIndex = 15;
            // 
            // lblRegistNumber
            // 
            this.lblRegistNumber.AutoSize = true;
            this.lblRegistNumber.ControlCode = null;
            this.lblRegistNumber.Location = new System.Drawing.Point(512, 202);
            this.lblRegistNumber.Name = "lblRegistNumber";
            this.lblRegistNumber.Size = new System.Drawing.Size(83, 15);
            this.lblRegistNumber.TabIndex = 95;
            // 
            // txtEmail
            // 
            this.txtEmail.AllowEmptyString = true;
            this.txtEmail.AutoFocusToPreviousControl = true;
            this.txtEmail.AutoFoucsToNextControl = true;
            this.txtEmail.ControlCode = null;
            this.txtEmail.ControlValue = null;
            this.txtEmail.HideSelection = false;
            this.txtEmail.Location = new System.Drawing.Point(599, 226);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(295, 21);
            this.txtEmail.TabIndex = 16;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.ControlCode = null;
            this.lblEmail.Location = new System.Drawing.Point(512, 227);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(39, 15);
            this.lblEmail.TabIndex = 97;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(599, 251);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(295, 21);
            this.txtRemarks.TabIndex = 17;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(512, 252);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 99;
            // 
            // txtManager
            // 
            this.txtManager.AllowEmptyString = true;
            this.txtManager.AutoFocusToPreviousControl = true;
            this.txtManager.AutoFoucsToNextControl = true;
            this.txtManager.ControlCode = null;
            this.txtManager.ControlValue = null;
            this.txtManager.HideSelection = false;
            this.txtManager.Location = new System.Drawing.Point(599, 74);
            this.txtManager.MaxLength = 80;
            this.txtManager.Name = "txtManager";
            this.txtManager.Size = new System.Drawing.Size(295, 21);
            this.txtManager.TabIndex = 10;
            // 
            // lblManager
            // 
            this.lblManager.AutoSize = true;
            this.lblManager.ControlCode = null;
            this.lblManager.Location = new System.Drawing.Point(512, 75);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(55, 15);
            this.lblManager.TabIndex = 101;
            // 
            // cbCompany
            // 
            this.cbCompany.AllowDrop = true;
            this.cbCompany.AllowEmptyString = true;
            this.cbCompany.AllowNonListItem = false;
            this.cbCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCompany.AutoFocusToPreviousControl = true;
            this.cbCompany.AutoFoucsToNextControl = true;
            this.cbCompany.ControlCode = null;
            this.cbCompany.ControlValue = null;
            this.cbCompany.FormattingEnabled = true;
            this.cbCompany.HasControlKeyPressed = false;
            this.cbCompany.Location = new System.Drawing.Point(136, 96);
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.Size = new System.Drawing.Size(346, 23);
            this.cbCompany.TabIndex = 2;
            this.cbCompany.SelectedIndexChanged += new System.EventHandler(this.cbCompany_SelectedIndexChanged);
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.ControlCode = null;
            this.lblCompany.Location = new System.Drawing.Point(16, 100);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(60, 15);
            this.lblCompany.TabIndex = 103;
            // 
            // lblStarCompany
            // 
            this.lblStarCompany.AutoSize = true;
            this.lblStarCompany.ControlCode = null;
            this.lblStarCompany.ForeColor = System.Drawing.Color.Red;
            this.lblStarCompany.Location = new System.Drawing.Point(120, 100);
            this.lblStarCompany.Name = "lblStarCompany";
            this.lblStarCompany.Size = new System.Drawing.Size(12, 15);
            this.lblStarCompany.TabIndex = 104;
            // 
            // txtCountry
            // 
            this.txtCountry.AllowEmptyString = true;
            this.txtCountry.AutoFocusToPreviousControl = true;
            this.txtCountry.AutoFoucsToNextControl = true;
            this.txtCountry.ControlCode = null;
            this.txtCountry.ControlValue = null;
            this.txtCountry.HideSelection = false;
            this.txtCountry.Location = new System.Drawing.Point(136, 248);
            this.txtCountry.MaxLength = 50;
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(346, 21);
            this.txtCountry.TabIndex = 8;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.ControlCode = null;
            this.lblCountry.Location = new System.Drawing.Point(16, 251);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(49, 15);
            this.lblCountry.TabIndex = 106;
            // 
            // lblFinancialYearFrom
            // 
            this.lblFinancialYearFrom.AutoSize = true;
            this.lblFinancialYearFrom.ControlCode = null;
            this.lblFinancialYearFrom.Location = new System.Drawing.Point(16, 359);
            this.lblFinancialYearFrom.Name = "lblFinancialYearFrom";
            this.lblFinancialYearFrom.Size = new System.Drawing.Size(116, 15);
            this.lblFinancialYearFrom.TabIndex = 82;
            // 
            // dtpFinancialYearFrom
            // 
            this.dtpFinancialYearFrom.AutoFoucsToNextControl = true;
            this.dtpFinancialYearFrom.ControlCode = null;
            this.dtpFinancialYearFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinancialYearFrom.Location = new System.Drawing.Point(136, 356);
            this.dtpFinancialYearFrom.Name = "dtpFinancialYearFrom";
            this.dtpFinancialYearFrom.Size = new System.Drawing.Size(121, 21);
            this.dtpFinancialYearFrom.TabIndex = 18;
            this.dtpFinancialYearFrom.Value = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            // 
            // dtpFinancialYearTo
            // 
            this.dtpFinancialYearTo.AutoFoucsToNextControl = true;
            this.dtpFinancialYearTo.ControlCode = null;
            this.dtpFinancialYearTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinancialYearTo.Location = new System.Drawing.Point(393, 356);
            this.dtpFinancialYearTo.Name = "dtpFinancialYearTo";
            this.dtpFinancialYearTo.Size = new System.Drawing.Size(120, 21);
            this.dtpFinancialYearTo.TabIndex = 19;
            this.dtpFinancialYearTo.Value = new System.DateTime(2022, 12, 31, 0, 0, 0, 0);
            this.dtpFinancialYearTo.ValueChanged += new System.EventHandler(this.dtpFinancialYearTo_ValueChanged);
            // 
            // lblFinancialYearTo
            // 
            this.lblFinancialYearTo.AutoSize = true;
            this.lblFinancialYearTo.ControlCode = null;
            this.lblFinancialYearTo.Location = new System.Drawing.Point(277, 359);
            this.lblFinancialYearTo.Name = "lblFinancialYearTo";
            this.lblFinancialYearTo.Size = new System.Drawing.Size(100, 15);
            this.lblFinancialYearTo.TabIndex = 82;
            // 
            // lblLoginDetails
            // 
            this.lblLoginDetails.AutoSize = true;
            this.lblLoginDetails.ControlCode = null;
            this.lblLoginDetails.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoginDetails.Location = new System.Drawing.Point(26, 382);
            this.lblLoginDetails.Name = "lblLoginDetails";
            this.lblLoginDetails.Size = new System.Drawing.Size(86, 15);
            this.lblLoginDetails.TabIndex = 108;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.ControlCode = null;
            this.lblUserName.Location = new System.Drawing.Point(26, 409);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(66, 15);
            this.lblUserName.TabIndex = 82;
            this.lblUserName.Click += new System.EventHandler(this.lblUserName_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.ControlCode = null;
            this.lblPassword.Location = new System.Drawing.Point(26, 436);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(63, 15);
            this.lblPassword.TabIndex = 82;
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.AutoSize = true;
            this.lblConfirmPassword.ControlCode = null;
            this.lblConfirmPassword.Location = new System.Drawing.Point(340, 434);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(110, 15);
            this.lblConfirmPassword.TabIndex = 82;
            // 
            // txtUserName
            // 
            this.txtUserName.AllowEmptyString = true;
            this.txtUserName.AutoFocusToPreviousControl = true;
            this.txtUserName.AutoFoucsToNextControl = true;
            this.txtUserName.ControlCode = null;
            this.txtUserName.ControlValue = null;
            this.txtUserName.HideSelection = false;
            this.txtUserName.Location = new System.Drawing.Point(134, 405);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(194, 21);
            this.txtUserName.TabIndex = 20;
            // 
            // txtPassword
            // 
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.HideSelection = false;
            this.txtPassword.Location = new System.Drawing.Point(134, 431);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(194, 21);
            this.txtPassword.TabIndex = 21;
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.AllowEmptyString = true;
            this.txtConfirmPassword.AutoFocusToPreviousControl = true;
            this.txtConfirmPassword.AutoFoucsToNextControl = true;
            this.txtConfirmPassword.ControlCode = null;
            this.txtConfirmPassword.ControlValue = null;
            this.txtConfirmPassword.HideSelection = false;
            this.txtConfirmPassword.Location = new System.Drawing.Point(453, 431);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(191, 21);
            this.txtConfirmPassword.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(116, 407);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 15);
            this.label1.TabIndex = 87;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(116, 434);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 104;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(262, 359);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 15);
            this.label3.TabIndex = 87;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(752, 310);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 15);
            this.label4.TabIndex = 87;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-51, 28);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(965, 11);
            this.lineSeprator1.TabIndex = 72;
            this.lineSeprator1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(287, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(86, 26);
            this.lblTitle.TabIndex = 110;
            // 
            // chkMainBranchInventory
            // 
            this.chkMainBranchInventory.AutoFoucsToNextControl = true;
            this.chkMainBranchInventory.AutoSize = true;
            this.chkMainBranchInventory.ControlCode = null;
            this.chkMainBranchInventory.ControlValue = null;
            this.chkMainBranchInventory.Location = new System.Drawing.Point(602, 50);
            this.chkMainBranchInventory.Name = "chkMainBranchInventory";
            this.chkMainBranchInventory.Size = new System.Drawing.Size(171, 19);
            this.chkMainBranchInventory.TabIndex = 111;
            this.chkMainBranchInventory.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(539, 177);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 15);
            this.label5.TabIndex = 112;
            // 
            // frmBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 518);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkMainBranchInventory);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtConfirmPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblLoginDetails);
            this.Controls.Add(this.dtpFinancialYearTo);
            this.Controls.Add(this.dtpFinancialYearFrom);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblStarCompany);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.cbCompany);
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
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFAX);
            this.Controls.Add(this.lblStarName);
            this.Controls.Add(this.txtMobilePhone);
            this.Controls.Add(this.lblMobilePhone);
            this.Controls.Add(this.txtLandPhone);
            this.Controls.Add(this.lblLandPhone);
            this.Controls.Add(this.txtPin);
            this.Controls.Add(this.lblFinancialYearTo);
            this.Controls.Add(this.lblConfirmPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblFinancialYearFrom);
            this.Controls.Add(this.lblPin);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtDistrict);
            this.Controls.Add(this.lblDistrict);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblStarCode);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblCode);
            this.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBranch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBranch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}

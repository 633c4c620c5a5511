/*
 * Creates or edits a user record. The parameterless constructor opens an empty form for a new
 * user, while the other constructor keeps the user's ID, fills the fields from the given object
 * and sets isEdit. Typing in the name and password boxes calls validate, which enables Save only
 * when a name is present and both password entries match and are non-empty. Clicking Save runs
 * ValidateControls, then Edit or Save builds a fresh Users object from the controls and persists
 * it, with a zero result counted as failure. Each outcome, plus form load and close, is logged
 * through SaveUserActions under FormCode.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General
{
    public partial class frmUsers : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The user's name as loaded for editing, kept so the audit entry can report the rename
        /// from the old name to the new one.
        /// </summary>
        private string previousName = "";

        /// <summary>
        /// Chooses between Edit and Save in btnSave_Click; only the editing constructor sets it to
        /// true.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Non-zero only when the form was opened for editing; txtName_Leave skips the
        /// duplicate-name check while it is set, and ClearControls resets it to 0.
        /// </summary>
        long UserID = 0;
        /// <summary>
        /// Filled from cbCounter in btnSave_Click only when sales counters are enabled, and read by
        /// Save; otherwise it stays at its current value, 0 unless set earlier.
        /// </summary>
        long counterID = 0;
        public frmUsers()
        {
            InitializeComponent();
            InitializeForms();
            isEdit = false;
        }

        public frmUsers(ValraTo.Masters.Users obj)
        {
            // The ID is stored before the controls exist, so any handler that runs while the
            // fields are being filled already sees edit mode.
            UserID = obj.UserID;
            InitializeComponent();
            InitializeForms();
            // Runs after InitializeForms so the user-type and employee lists are populated before
            // their SelectedValue is set. Assigning the text boxes raises TextChanged, which
            // enables Save once the decrypted password fills both fields.
            LoadUsersDetails(obj);
            isEdit = true;
        }

        void InitializeForms()
        {
            txtName.Focus();

            // The counter row is hidden by the designer and shown only when sales counters are on,
            // matching the extra counter check in ValidateControls.
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbCounter.Visible = true;
                lblCounter.Visible = true;
                lblStarCounter.Visible = true;
            }

            ValraTo.Masters.UserTypes usrTypes = new ValraTo.Masters.UserTypes();
            usrTypes.LoadUserTypesToDropdown(ref cbUserType);
            // Assumes the dropdown received at least one user type, since index 0 must exist.
            cbUserType.SelectedIndex = 0;
            cbEmployee.RefreshEmployees();
            cbEmployee.SelectedIndex = -1;
            loadCounterToCombo();
            // The pass key field is shown only for the Retail business type; Save and Edit copy
            // its text either way.
            if(ZenbeVia.Settings.MainSettings.BusinessType=="Retail")
            {
                lblPasskey.Visible = txtPassKey.Visible = true;
            }
        }

        bool ValidateControls()
        {
            // Checks run in order and stop at the first failure: name, password match, user type,
            // then counter when sales counters are enabled. A password mismatch returns false
            // without a dialog; the mismatch text comes from txtConfirmPassword_TextChanged.
            if (txtName.Text == "")
            {
                ZenbeVia.General.ShowErrorMessage("Infromation", MultiLang.GetLangText(1010), MultiLang.GetLangText(1011), "");
                return false;
            }
            else if (txtPassword.Text != txtConfirmPassword.Text)
                return false;
            else if (cbUserType.Text == "")
            {
                ZenbeVia.General.ShowErrorMessage("Information", MultiLang.GetLangText(1012), MultiLang.GetLangText(1013), "");
                return false;
            }
            else
            {
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                {
                    if (cbCounter.Text == "")
                    {
                        ZenbeVia.General.ShowErrorMessage("Information", MultiLang.GetLangText(1014), MultiLang.GetLangText(1015), "");
                        return false;
                    }
                }
            }

            return true;
        }

        void loadCounterToCombo()
        {
            try
            {

            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Resets the form for the next entry after a successful create; Save stays disabled until
        /// a name and matching passwords are typed again.
        /// </summary>
        void ClearControls()
        {
            txtName.Text = "";
            txtConfirmPassword.Text = "";
            txtPassword.Text = "";
            txtMaxDiscountPerc.Text = "0";
            counterID = 0;
            UserID = 0;
            lblMessege.Text = "";
            lblMessege.Visible = false;
            cbCounter.SelectedIndex = -1;
            cbUserType.SelectedIndex = -1;
            cbEmployee.SelectedIndex = -1;
            btnSave.Enabled = false;
            txtName.Focus();
        }

        int Save()
        {
            try
            {
                ValraTo.Masters.Users obj = new ValraTo.Masters.Users();
                obj.UserName = txtName.Text;
                obj.Passwd = txtPassword.Text;
                // If no user type is selected, SelectedValue is null and the exception is caught
                // below, returning 0 as a failure.
                obj.UserTypeCode = cbUserType.SelectedValue.ToString();
                obj.CounterID = counterID;
                // Prefixing "0" turns a null selection into "0" and so 0, while a value of 12
                // becomes "012" and parses to 12; a discount of 7.5 becomes "07.5", which is 7.5.
                obj.EmployeeID = Convert.ToInt64("0" + cbEmployee.SelectedValue);
                obj.MaxDiscPercAllowed = Convert.ToDouble("0" + txtMaxDiscountPerc.Text);
                obj.PassKey = txtPassKey.Text;
                // The caller treats any non-zero return as success.
                return obj.Save();
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        int Edit()
        {
            try
            {
                ValraTo.Masters.Users obj = new ValraTo.Masters.Users();
                obj.UserID = UserID;
                obj.UserName = txtName.Text;
                obj.Passwd = txtPassword.Text;
                obj.UserTypeCode = cbUserType.SelectedValue.ToString();
                // Unlike Save, the counter is read straight from the combo rather than from
                // counterID.
                obj.CounterID = Convert.ToInt64("0" + cbCounter.SelectedValue);
                obj.EmployeeID = Convert.ToInt64("0" + cbEmployee.SelectedValue);
                obj.MaxDiscPercAllowed = Convert.ToDouble("0" + txtMaxDiscountPerc.Text);
                obj.PassKey = txtPassKey.Text;
                return obj.Edit();
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        void LoadUsersDetails(ValraTo.Masters.Users obj)
        {
            try
            {
                txtName.Text = obj.UserName;
                previousName = txtName.Text;
                txtPassKey.Text = obj.PassKey;
                // The stored password is decrypted and written into both boxes so they match and
                // the form can be saved without retyping.
                txtPassword.Text = txtConfirmPassword.Text = ZenbeVia.General.Decrypt(obj.Passwd);
                // A counter or employee ID of 0 or less means none, so the combo is cleared
                // instead of set.
                if (obj.CounterID > 0)
                    cbCounter.SelectedValue = obj.CounterID;
                else
                    cbCounter.SelectedIndex = -1;

                if (obj.EmployeeID > 0)
                    cbEmployee.SelectedValue = obj.EmployeeID;
                else
                    cbEmployee.SelectedIndex = -1;
                cbUserType.SelectedValue = obj.UserTypeCode;
                txtMaxDiscountPerc.Text = obj.MaxDiscPercAllowed.ToString();

                

            }
            catch (Exception ex)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // counterID is captured before validation so that Save can use it.
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                counterID = Convert.ToInt64("0" + cbCounter.SelectedValue);
            }
            try
            {
                if (ValidateControls())
                {
                    if (isEdit == true)
                    {
                        // A successful edit closes the form, while a successful create only clears
                        // the fields so another user can be entered.
                        if (Edit() != 0)
                        {
                            ZenbeVia.General.SaveUserActions("Edited User - " + previousName + " to " + txtName.Text, ZenbeVia.General.Actions.EDIT, FormCode);
                            this.Dispose();
                            Close();
                        }
                        else
                        {
                            ZenbeVia.General.SaveUserActions("Failed to Edit User-" + previousName, ZenbeVia.General.Actions.EDIT, FormCode);
                            ZenbeVia.General.ShowMessageBox("Failed to update the user.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        if (Save() != 0)
                        {
                            ZenbeVia.General.SaveUserActions("Created User" + " " + txtName.Text, ZenbeVia.General.Actions.CREATE, FormCode);
                            ClearControls();
                        }
                        else
                        {
                            ZenbeVia.General.SaveUserActions("Failed to Save User-" + txtName.Text, ZenbeVia.General.Actions.CREATE, FormCode);
                            ZenbeVia.General.ShowMessageBox("Failed to save the user.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }
        void validate()
        {
            try
            {
                // Save needs a non-empty name and identical non-empty passwords; user type and
                // counter are checked only on click, by ValidateControls.
                if (txtName.Text.Length > 0 && txtPassword.Text == txtConfirmPassword.Text && txtConfirmPassword.Text.Length > 0)
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
            }
            catch (Exception ex) { }
        }
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        private void txtConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            validate();
            // The mismatch note appears only once the confirmation is at least as long as the
            // password, so partial typing stays quiet: with password "abc", typing "ab" shows
            // nothing and "abd" shows the note.
            if (btnSave.Enabled == false && txtConfirmPassword.Text.Length >= txtPassword.Text.Length)
            {
                if (txtPassword.Text != txtConfirmPassword.Text)
                {
                    lblMessege.Text = "Passwords do not match";
                    lblMessege.Visible = true;
                }
                else
                {
                    lblMessege.Text = "";
                    lblMessege.Visible = false;
                }
            }
            else
            {
                lblMessege.Text = "";
                lblMessege.Visible = false;
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {

            validate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Quit the Create User Form", ZenbeVia.General.Actions.QUIT, FormCode);
            Close();
        }

        private void frmUsers_Load(object sender, EventArgs e)
        {
            // Records entry to the form in the user-action log under FormCode, like the save,
            // failure and close paths.
            ZenbeVia.General.SaveUserActions("Entered the Create User Form", ZenbeVia.General.Actions.FORMLOAD, FormCode);
        }

        private void txtMaxDiscountPerc_Leave(object sender, EventArgs e)
        {
            // Values above 100 are reset to 0, so 150 becomes "0" while 100 itself is kept.
            if (ZenbeVia.General.Val(txtMaxDiscountPerc.Text) > 100)
            {
                txtMaxDiscountPerc.Text = "0";
            }
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // For new users only, the name is looked up on leaving the box, and a duplicate shows
            // a warning in lblMessege.
            if (txtName.Text != "" && UserID == 0)
            {
                ValraTo.Masters.Users objUsers = new ValraTo.Masters.Users();
                if (objUsers.UsernameExists(txtName.Text))
                {
                    lblMessege.Text = MultiLang.GetLangText(1007);
                    lblMessege.Visible = true;
                }
                else
                {
                    lblMessege.Visible = false;
                    lblMessege.Text = "";
                }
            }
        }
    }
}

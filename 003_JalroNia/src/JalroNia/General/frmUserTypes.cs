/*
 * Edits one UserTypes object and saves it. The parameterless constructor starts a new editable,
 * deletable type; the other loads the given type and locks its code.
 */
using System;
using JalroNia.General.Classes;

namespace JalroNia.General
{
    /// <summary>
    /// Adds a user type, or edits the one given (its code then stays).
    /// </summary>
    public partial class frmUserTypes : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Used when adding; the editing constructor replaces it with the caller's object, so saves
        /// go to that object.
        /// </summary>
        private UserTypes UserType = new UserTypes { isEditable = true, isDeletable = true };

        public frmUserTypes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before they are filled.
        /// </summary>
        public frmUserTypes(UserTypes userType) : this()
        {
            UserType = userType;
            txtUserTypeCode.Text = userType.UserTypeCode;
            txtUserTypeCode.ReadOnly = true;
            txtUserTypeName.Text = userType.UserTypeName;
            txtRemarks.Text = userType.Remarks;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Code and name must be non-blank after trimming; remarks may be empty and are kept
            // untrimmed.
            if (txtUserTypeCode.Text.Trim() == "" || txtUserTypeName.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox("Enter the code and name", "");
                return;
            }
            UserType.UserTypeCode = txtUserTypeCode.Text.Trim();
            UserType.UserTypeName = txtUserTypeName.Text.Trim();
            UserType.Remarks = txtRemarks.Text;
            // A result above zero counts as saved. Otherwise the form stays open for another try,
            // and the object already holds the typed values.
            if (UserType.Save() > 0)
                Close();
            else
                ZenbeVia.General.ShowMessageBox("Sorry!!! Unable to save", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

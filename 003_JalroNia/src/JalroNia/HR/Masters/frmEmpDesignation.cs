/*
 * A dialog that creates a new designation or edits the one passed to its second constructor. On
 * save it trims the three text boxes, copies them onto the held Designations object, then calls
 * Edit when that object already has a positive DesignationID and Save otherwise. A positive result
 * closes the form.
 */
using System;
using System.Windows.Forms;
using ValraTo.Masters;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Adds or edits an employee designation (ValraTo.Masters.Designations).
    /// </summary>
    public partial class frmEmpDesignation : ZenbeVia.Windows.Forms.Form
    {
        private Designations Designation;

        public frmEmpDesignation()
        {
            InitializeComponent();
            // A new designation starts as deletable and editable; the edit constructor replaces
            // this object with the one passed in.
            Designation = new Designations { IsDeletable = true, IsEditable = true };
        }

        /// <summary>
        /// this() runs first, so the controls exist before they are filled.
        /// </summary>
        public frmEmpDesignation(Designations des) : this()
        {
            Designation = des;
            txtDesignationName.Text = des.DesignationName;
            txtShortName.Text = des.ShortName;
            txtRemarks.Text = des.Remarks;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtDesignationName.Text.Trim() == "")
            {
                General.ShowMessageBox("Enter the designation", "");
                txtDesignationName.Focus();
                return;
            }
            Designation.DesignationName = txtDesignationName.Text.Trim();
            Designation.ShortName = txtShortName.Text.Trim();
            Designation.Remarks = txtRemarks.Text.Trim();
            int result = Designation.DesignationID > 0 ? Designation.Edit() : Designation.Save();
            if (result > 0)
                Close();
            else
                General.ShowMessageBox("Could not save", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

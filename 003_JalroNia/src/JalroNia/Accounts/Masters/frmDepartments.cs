/*
 * Creates or edits one department. The record constructor chains to the plain one, turns on edit
 * mode and stores the passed object in Record. Save requires a non-blank name and copies Record's
 * DepartmentID and the three text fields into a new Departments. It then calls Edit or Save, and
 * only a result above zero logs the action and closes the form with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmDepartments : ZenbeVia.Windows.Forms.Form
    {
        #region Fields
        bool isEdit;
        /// <summary>
        /// Initialised so that Record is not null when save reads its ID for a new department.
        /// </summary>
        CydaVo.Masters.Departments Record = new CydaVo.Masters.Departments();
        #endregion
        #region Constructor
        public frmDepartments()
        {
            InitializeComponent();
        }

        public frmDepartments(CydaVo.Masters.Departments obj) : this()
        {
            isEdit = true;
            Record = obj;
            txtName.Text = obj.DepartmentName;
            txtShortName.Text = obj.ShortName;
            txtRemarks.Text = obj.remarks;
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Spaces alone count as no name, though the text is saved untrimmed.
            if (txtName.Text.Trim() == "")
            {
                General.ShowMessageBox("Enter the name", "");
                return;
            }
            CydaVo.Masters.Departments x = new CydaVo.Masters.Departments();
            x.DepartmentID = Record.DepartmentID;
            x.DepartmentName = txtName.Text;
            x.ShortName = txtShortName.Text;
            x.remarks = txtRemarks.Text;
            if ((isEdit ? x.Edit() : x.Save()) > 0)
            {
                General.SaveUserActions("Department-" + txtName.Text + (isEdit ? " Edited" : " Created"), isEdit ? "Edit" : "Save", this.FormCode, "");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                General.ShowMessageBox("Unable to save Department", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

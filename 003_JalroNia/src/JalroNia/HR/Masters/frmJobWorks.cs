/*
 * A dialog that creates or edits a job-work record. The second constructor sets edit mode, keeps
 * the passed record and fills the text boxes from it. On save it builds a fresh JobWorks with the
 * kept JobID and the untrimmed text values. A positive Save result logs a Created or Edited user
 * action, sets DialogResult.OK and closes the form.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    public partial class frmJobWorks : ZenbeVia.Windows.Forms.Form
    {
        #region Fields
        bool isEdit;
        ValraTo.Masters.JobWorks Record = new ValraTo.Masters.JobWorks();
        #endregion
        #region Constructor
        public frmJobWorks()
        {
            InitializeComponent();
        }

        public frmJobWorks(ValraTo.Masters.JobWorks obj) : this()
        {
            isEdit = true;
            Record = obj;
            txtJobCode.Text = obj.JobCode;
            txtJobName.Text = obj.JobName;
            txtUnitRate.Text = obj.UnitRate.ToString();
            txtRemarks.Text = obj.Remarks;
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtJobCode.Text.Trim() == "")
            {
                General.ShowMessageBox("Enter the job code", "");
                return;
            }
            ValraTo.Masters.JobWorks x = new ValraTo.Masters.JobWorks();
            // Only JobID comes from the kept record; every other field comes from the text boxes,
            // so new and edited entries take the same Save call.
            x.JobID = Record.JobID;
            x.JobCode = txtJobCode.Text;
            x.JobName = txtJobName.Text;
            x.UnitRate = (General.Val(txtUnitRate.Text));
            x.Remarks = txtRemarks.Text;
            if (x.Save() > 0)
            {
                // For job code J01 on a new entry this logs "Job Work-J01 Created" with action
                // "Save".
                General.SaveUserActions("Job Work-" + txtJobCode.Text + (isEdit ? " Edited" : " Created"), isEdit ? "Edit" : "Save", this.FormCode, "");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                General.ShowMessageBox("Unable to save Job Work", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

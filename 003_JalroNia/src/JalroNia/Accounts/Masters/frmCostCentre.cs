/*
 * Creates or edits one cost centre. The record constructor chains to the plain one, switches to
 * edit mode and keeps the passed object in Record. On save, Record's CostCentreID goes into a new
 * CostCenter along with the three text fields. A non-blank name is required. Edit or Save must
 * return more than zero before the action is logged and the form closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmCostCentre : ZenbeVia.Windows.Forms.Form
    {
        #region Fields
        bool isEdit;
        /// <summary>
        /// Initialised so that Record is not null when save reads its ID for a new entry.
        /// </summary>
        CydaVo.Masters.CostCenter Record = new CydaVo.Masters.CostCenter();
        #endregion
        #region Constructor
        public frmCostCentre()
        {
            InitializeComponent();
        }

        public frmCostCentre(CydaVo.Masters.CostCenter obj) : this()
        {
            isEdit = true;
            Record = obj;
            txtName.Text = obj.CostCentreName;
            txtShortName.Text = obj.ShortName;
            txtRemarks.Text = obj.remarks;
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name of only spaces is rejected, but the untrimmed text is what gets saved.
            if (txtName.Text.Trim() == "")
            {
                General.ShowMessageBox("Enter the name", "");
                return;
            }
            CydaVo.Masters.CostCenter x = new CydaVo.Masters.CostCenter();
            x.CostCentreID = Record.CostCentreID;
            x.CostCentreName = txtName.Text;
            x.ShortName = txtShortName.Text;
            x.remarks = txtRemarks.Text;
            if ((isEdit ? x.Edit() : x.Save()) > 0)
            {
                General.SaveUserActions("Cost Centre-" + txtName.Text + (isEdit ? " Edited" : " Created"), isEdit ? "Edit" : "Save", this.FormCode, "");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                General.ShowMessageBox("Unable to save Cost Centre", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

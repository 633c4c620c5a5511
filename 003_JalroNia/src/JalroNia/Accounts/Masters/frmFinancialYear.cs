/*
 * Dialog that creates or edits one financial-year record. The parameterless constructor opens an
 * empty form, and the other copies a loaded record into the controls and switches to edit mode. On
 * Save the controls are copied into a new record object that keeps only the ID of the loaded one,
 * and isEdit chooses between Edit and Save. A positive result is logged and closes the dialog with
 * OK. Any other result shows an error and leaves the form open.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmFinancialYear : ZenbeVia.Windows.Forms.Form
    {
        #region Fields
        bool isEdit;
        CydaVo.Masters.FinancialYear Record = new CydaVo.Masters.FinancialYear();
        #endregion
        #region Constructor
        public frmFinancialYear()
        {
            InitializeComponent();
        }

        public frmFinancialYear(CydaVo.Masters.FinancialYear obj) : this()
        {
            isEdit = true;
            Record = obj;
            // A date that is not after the picker's MinDate, such as an unset date, is not
            // assigned, so the picker keeps its initial value.
            if (obj.DateFrom > dtpFrom.MinDate) dtpFrom.Value = obj.DateFrom;
            if (obj.DateTo > dtpTo.MinDate) dtpTo.Value = obj.DateTo;
            txtStatus.Text = obj.FStatus;
            txtRemarks.Text = obj.Remarks;
            txtPrevStockValue.Text = obj.PrevStockValue.ToString();
            chkVisibleOnStartUp.Checked = obj.VisibleOnStartUp;
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only status is rejected, but the status is saved untrimmed.
            if (txtStatus.Text.Trim() == "")
            {
                General.ShowMessageBox("Enter the status", "");
                return;
            }
            CydaVo.Masters.FinancialYear x = new CydaVo.Masters.FinancialYear();
            x.FinancialYearID = Record.FinancialYearID;
            x.DateFrom = dtpFrom.Value;
            x.DateTo = dtpTo.Value;
            x.FStatus = txtStatus.Text;
            x.Remarks = txtRemarks.Text;
            x.PrevStockValue = (General.Val(txtPrevStockValue.Text));
            x.VisibleOnStartUp = chkVisibleOnStartUp.Checked;
            if ((isEdit ? x.Edit() : x.Save()) > 0)
            {
                // For status "Open" in edit mode, this logs "Financial Year-Open Edited" under
                // action "Edit".
                General.SaveUserActions("Financial Year-" + txtStatus.Text + (isEdit ? " Edited" : " Created"), isEdit ? "Edit" : "Save", this.FormCode, "");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                General.ShowMessageBox("Unable to save Financial Year", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

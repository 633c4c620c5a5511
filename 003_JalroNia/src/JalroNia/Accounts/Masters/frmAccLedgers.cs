/*
 * Creates or edits one account ledger. The plain constructor fills the group list, clears the
 * group selection and ticks Active. The AccountLedgers overload chains to it, switches to edit
 * mode and copies the record into the controls. Save checks the input, builds a fresh
 * AccountLedgers from the controls with LedgerID carried over, and calls Edit or Save. When that
 * call returns more than zero, the form logs the action and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using CydaVo.Masters;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmAccLedgers : ZenbeVia.Windows.Forms.Form
    {
        #region Fields
        /// <summary>
        /// Set only by the record constructor; it picks Edit over Save and skips the duplicate-name
        /// check.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Stays zero for a new ledger and is copied into the record on every save.
        /// </summary>
        long LedgerID;
        #endregion
        #region Constructor
        public frmAccLedgers()
        {
            InitializeComponent();
            cbGroup.RefreshAccGroup();
            // With no group selected, the SelectedIndex check in save makes the user pick one.
            cbGroup.SelectedIndex = -1;
            chkActive.Checked = true;
        }

        public frmAccLedgers(AccountLedgers obj) : this()
        {
            isEdit = true;
            LedgerID = obj.LedgerID;
            txtName.Text = obj.LedgerName;
            txtCode.Text = obj.LedgerCode;
            txtAlias.Text = obj.AliasName;
            txtRemarks.Text = obj.remarks;
            // This runs after the chained constructor has loaded the groups, so the value can
            // match an item.
            cbGroup.SelectedValue = obj.AccGroupID;
            chkBillwise.Checked = obj.IsBillwiseApplicable;
            chkCostCentre.Checked = obj.IsCostCentreApplicable;
            chkActive.Checked = obj.IsActive;
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty, but the untrimmed text is what gets stored.
            if (txtName.Text.Trim() == "" || cbGroup.SelectedIndex < 0)
            {
                General.ShowMessageBox("Enter the ledger name and select its group", "");
                return;
            }
            AccountLedgers al = new AccountLedgers();
            // Only new ledgers are checked for a taken name; in edit mode the name is saved as
            // typed.
            if (!isEdit && al.IsLedgerNameExist(txtName.Text))
            {
                General.ShowMessageBox("Ledger name already exists", "");
                return;
            }
            al.LedgerID = LedgerID;
            al.LedgerName = txtName.Text;
            al.LedgerCode = txtCode.Text;
            al.AliasName = txtAlias.Text;
            al.remarks = txtRemarks.Text;
            al.ArabicName = "";
            al.AccGroupID = Convert.ToInt64(cbGroup.SelectedValue);
            al.IsBillwiseApplicable = chkBillwise.Checked;
            al.IsCostCentreApplicable = chkCostCentre.Checked;
            al.IsActive = chkActive.Checked;
            al.Editable = true;
            al.Deletable = true;
            al.IsCommon = true;
            if ((isEdit ? al.Edit() : al.Save()) > 0)
            {
                General.SaveUserActions("Account Ledger-" + txtName.Text + (isEdit ? " Edited" : " Created"), isEdit ? "Edit" : "Save", this.FormCode, "");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                General.ShowMessageBox("Unable to save Account Ledger", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

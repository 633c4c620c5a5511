/*
 * Dialog that creates or edits one voucher-numbering record. The parameterless constructor fills
 * the form-type and voucher-type drop-downs, and the edit constructor then selects the loaded
 * values and fills the text fields. On Save the controls are copied into a new record object that
 * keeps only the VoucherID of Record, and isEdit chooses between Edit and Save. A positive result
 * is logged and closes the dialog with OK, and any other result shows an error.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmVoucher : ZenbeVia.Windows.Forms.Form
    {
        #region Fields
        bool isEdit;
        CydaVo.Masters.Vouchers Record = new CydaVo.Masters.Vouchers();
        #endregion
        #region Constructor
        public frmVoucher()
        {
            InitializeComponent();
            // The loaders take the combo by ref, so each field is first copied into the local cb.
            // Loading here, before the edit constructor runs, lets its SelectedValue assignments
            // find the items.
            ZenbeVia.Windows.Forms.ComboBox cb = cbFormType;
            Record.LoadFormTypeToDropdown(ref cb);
            cb = cbVoucherType;
            Record.LoadVoucherTypeToDropdown(ref cb);
        }

        public frmVoucher(CydaVo.Masters.Vouchers obj) : this()
        {
            isEdit = true;
            Record = obj;
            cbFormType.SelectedValue = obj.FormType;
            cbVoucherType.SelectedValue = obj.VoucherType;
            txtPrefix.Text = obj.LastVoucherPrefix;
            txtLastNumber.Text = obj.LastVoucherNumber.ToString();
            txtDescription.Text = obj.Descriptions;
            txtPrintDesign.Text = obj.PrintDesignFileName;
            chkDefault.Checked = obj.isDefault;
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the typed or selected text of the form-type combo is checked and saved, not its
            // SelectedValue.
            if (cbFormType.Text.Trim() == "")
            {
                General.ShowMessageBox("Enter the form type", "");
                return;
            }
            CydaVo.Masters.Vouchers x = new CydaVo.Masters.Vouchers();
            x.VoucherID = Record.VoucherID;
            x.FormType = cbFormType.Text;
            x.VoucherType = cbVoucherType.Text;
            x.LastVoucherPrefix = txtPrefix.Text;
            x.LastVoucherNumber = Convert.ToInt64(General.Val(txtLastNumber.Text));
            x.Descriptions = txtDescription.Text;
            x.PrintDesignFileName = txtPrintDesign.Text;
            x.isDefault = chkDefault.Checked;
            if ((isEdit ? x.Edit() : x.Save()) > 0)
            {
                // The log entry is named by form type, for example "Voucher-SALES Created" for a
                // new record.
                General.SaveUserActions("Voucher-" + cbFormType.Text + (isEdit ? " Edited" : " Created"), isEdit ? "Edit" : "Save", this.FormCode, "");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                General.ShowMessageBox("Unable to save Voucher", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

using System;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        // Opened from the main screen's shortcut box with the voucher type, prefix, form type
        // and the rights code the form checks.
        public frmSalesDiscount(string VoucherType, string VouchePrefix, string FormType, string FormCode, VanManagementStatus VanStatus)
            : this()
        {
            VOUCHERTYPE = VoucherType;
            txtVrPrefix.Text = VouchePrefix;
            FORMTYPE = FormType;
            this.FormCode = FormCode;
        }

        // Save, edit and delete follow the user's rights on this form; in a closed financial year
        // they stay disabled.
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                return;
            }
            if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
            if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
        }

        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbEmployee.RefreshEmployees();
            cbPriceCategory.RefreshPriceCategories();
        }

        // The first line of ShowRateWithTax.txt in the settings folder sets the rate-before-tax box;
        // a missing file or a bad value leaves it as it is.
        private void ShowRateBeforeTax()
        {
            try
            {
                using (System.IO.StreamReader file = new System.IO.StreamReader(General.SettingsFolder + "\\ShowRateWithTax.txt"))
                    chkShowRateBeforeTax.Checked = Convert.ToBoolean(file.ReadLine());
            }
            catch (Exception)
            {
            }
        }
    }
}

/*
 * Sets up a service return form from its voucher type, prefix and form type, disables buttons the
 * user has no rights for, refreshes the party, warehouse and employee lists, and locks or unlocks
 * the entry panels.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceReturn
    {
        /// <summary>
        /// Opens the return from the main menu with its voucher type, prefix and form type.
        /// </summary>
        public frmServiceReturn(string VoucherType, string VouchePrefix, string FormType)
            : this()
        {
            VOUCHERTYPE = VoucherType;
            txtVrPrefix.Text = VouchePrefix;
            FORMTYPE = FormType;
        }

        private void SetUserRights()
        {
            // A closed financial year disables save, edit and delete and returns early, so no
            // rights are checked and print is left as it was.
            if (General.FINACIALYEARSTATUS == "Closed")
            {
                btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                return;
            }
            // Each missing right only disables a button; nothing here enables one again.
            if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
            if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
            if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
            if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
        }

        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbEmployee.RefreshEmployees();
        }

        void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            // Disabling also hides the floating cell editor and the batch panel, and
            // EnableControls does not show them again.
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }
    }
}

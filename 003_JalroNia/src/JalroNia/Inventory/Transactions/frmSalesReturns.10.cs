using System;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns
    {
        // Names the ledger list filters on when the party search opens.
        private enum AccountCategory { Debtors, Creditors }
        private enum TransactionType { Sales, Purchase, Receipt, Payment, Journal, Stock_Journal, Credit_Note, Debit_Note }

        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == "Closed")
            {
                btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                return;
            }
            if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
            if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
            if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
            if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
        }

        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbEmployee.RefreshEmployees();
            cbCostCentre.RefreshCostCentres();
        }

        private void ShowRateBeforeTax()
        {
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(General.UserFolderPath + "\\ShowRateBeforeTax.txt");
                string s = sr.ReadLine();
                sr.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(s);
            }
            catch (Exception)
            {
            }
        }
    }
}

/*
 * Sets up the sales return form and its button, list and display state. The five-argument
 * constructor first runs the parameterless one, so the controls exist before their values are set.
 * The three-argument form chains into it with an empty form code and a fixed title. The
 * seven-argument form chains into it and then loads a saved return.
 */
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

        public frmSalesReturns(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
            : this()
        {
            VOUCHERTYPE = VoucherType;
            txtVrPrefix.Text = VouchePrefix;
            FORMTYPE = FormType;
            // With the empty form code from the three-argument constructor, FormCode becomes the
            // form type alone. SetUserRights checks rights against this code.
            this.FormCode = FormCode + FormType;
            this.Text = Title + FormType;
        }

        /// <summary>
        /// Opens the return from the main menu, which gives only voucher type, prefix and form type.
        /// </summary>
        public frmSalesReturns(string VoucherType, string VouchePrefix, string FormType)
            : this(VoucherType, VouchePrefix, FormType, "", "Sales Return")
        {
        }

        /// <summary>
        /// Opens a saved return, found by its voucher number or, when InvokeUsingVoucherNumber is
        /// false, by its master id.
        /// </summary>
        public frmSalesReturns(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
            : this(VoucherType, VouchePrefix, FormType, FormCode, Title)
        {
            // Both flags are set before the load runs, so they are already in place while it
            // works.
            Constructor = true;
            isInvokingTrans = true;
            // The voucher box is filled only for lookup by number. A lookup by master id leaves it
            // unchanged.
            if (InvokeUsingVoucherNumber) txtVrNumber.Text = VoucherNo.ToString();
            LoadInvTransMaster("SR", InvokeUsingVoucherNumber, VoucherNo);
        }

        private void SetUserRights()
        {
            // A closed year turns off save, edit and delete and returns early, so no rights checks
            // run and print keeps its current state.
            if (General.FINACIALYEARSTATUS == "Closed")
            {
                btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                return;
            }
            // These checks only disable buttons and never re-enable them.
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
                // A missing file or text that is not a boolean throws, and the exception is
                // swallowed, so the box keeps its state. An empty file yields null, which
                // Convert.ToBoolean reads as false.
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

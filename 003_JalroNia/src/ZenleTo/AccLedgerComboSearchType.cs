/*
 * Fills a drop-down with account ledgers of the kind held in AccLedgerType, working like
 * AccLedgerCombo but with a shorter list of kinds and no RefreshingList flag. LoadAccLedgers maps
 * the kind to a code and passes the code, a ledger ID and the control to
 * AccountLedgers.LoadAccLedgersToDropdown. Each refresh method goes through it, and the header-row
 * variants then insert a row with ID 0 at the top and select it. The constructor loads while the
 * kind is still All, so set AccLedgerType and then call a refresh. The refresh and remove methods
 * drop their exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using System.Data;
using CydaVo.Masters;

namespace ZenleTo
{
    public class AccLedgerComboSearchType : SuggestComboBox
    {
        private bool refreshItems;
        /// <summary>
        /// Numbered by position like AccLedgerCombo.LedgerType, but the two agree only up to
        /// Branch_Receivable (20); from Branch_Payable on, a number cast from one enum to the other
        /// lands on a different member.
        /// </summary>
        public enum LedgerTye
        {
            All,
            Customer,
            Supplier,
            ReferalAgent,
            CashInHand,
            BankAccount,
            SuspenseAccount,
            CustomerAndSupplier,
            Cash_Bank,
            Cash_Bank_Suppliers,
            Cash_Bank_Customers,
            Cash_Bank_Suppliers_Customers,
            Sales_Account,
            Purchase_Account,
            Salaries,
            Discount_Received,
            Discount_Given,
            Incentive_Given,
            Salary_Account,
            Job_Works,
            Branch_Receivable,
            Branch_Payable,
            Branch_Recv_Payable,
            Expenses,
            Incomes,
            Liabilities_Expenses
        }
        /// <summary>
        /// There is no constructor that skips the load, so each instance loads once, with the kind
        /// at All, when it is created.
        /// </summary>
        public AccLedgerComboSearchType()
        {
            refreshItems = true;
            this.Enter += new EventHandler(AccLedgerCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(AccLedgerCombo_KeyPress);
            this.AutoCompleteMode = AutoCompleteMode.None;
            this.MaxDropDownItems = 15;
            refreshAccountLedgers();
        }
        private void AccLedgerCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// Selecting all the text on focus lets the first keystroke replace the shown name.
        /// </summary>
        private void AccLedgerCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        public bool RefreshOnFocus { get { return refreshItems; } set { refreshItems = value; } }
        /// <summary>
        /// Each member of LedgerTye has a branch and the first match wins. Unlike AccLedgerCombo,
        /// auto-complete is not switched off again after loading.
        /// </summary>
        private void LoadAccLedgers(long ledgerID)
        {
            try
            {
                string ledgerType = "";

                if (this.AccLedgerType == LedgerTye.All)
                    ledgerType = "";
                else if (this.AccLedgerType == LedgerTye.Supplier)
                    ledgerType = "SUPLDGRS";
                else if (this.AccLedgerType == LedgerTye.Customer)
                    ledgerType = "CUSTLGRS";
                else if (this.AccLedgerType == LedgerTye.ReferalAgent)
                    ledgerType = "REFLGRS";
                else if (this.AccLedgerType == LedgerTye.CashInHand)
                    ledgerType = "CASHIH";
                else if (this.AccLedgerType == LedgerTye.BankAccount)
                    ledgerType = "BANKAC";
                else if (this.AccLedgerType == LedgerTye.SuspenseAccount)
                    ledgerType = "SUSPNC";
                else if (this.AccLedgerType == LedgerTye.CustomerAndSupplier)
                    ledgerType = "CUSUPLDGRS";
                else if (this.AccLedgerType == LedgerTye.Cash_Bank)
                    ledgerType = "CASHBANK";
                else if (this.AccLedgerType == LedgerTye.Cash_Bank_Suppliers)
                    ledgerType = "CASHBANKSUPLDGRS";
                else if (this.AccLedgerType == LedgerTye.Cash_Bank_Customers)
                    ledgerType = "CASHBANKCUSTLGRS";
                else if (this.AccLedgerType == LedgerTye.Cash_Bank_Suppliers_Customers)
                    ledgerType = "CASHBANKCUSUPLDGRS";
                else if (this.AccLedgerType == LedgerTye.Sales_Account)
                    ledgerType = "SLSACC";
                else if (this.AccLedgerType == LedgerTye.Purchase_Account)
                    ledgerType = "PURACC";
                else if (this.AccLedgerType == LedgerTye.Salaries)
                    ledgerType = "SALCSH";
                else if (this.AccLedgerType == LedgerTye.Discount_Received)
                    ledgerType = "DISCRECD";
                else if (this.AccLedgerType == LedgerTye.Discount_Given)
                    ledgerType = "DISCGIVN";
                else if (this.AccLedgerType == LedgerTye.Incentive_Given)
                    ledgerType = "INCNTVGIVN";
                else if (this.AccLedgerType == LedgerTye.Salary_Account)
                    ledgerType = "SLRYACC";
                else if (this.AccLedgerType == LedgerTye.Job_Works)
                    ledgerType = "JOBWRKS";
                else if (this.AccLedgerType == LedgerTye.Branch_Payable)
                    ledgerType = "BRCHPYBLS";
                else if (this.AccLedgerType == LedgerTye.Branch_Receivable)
                    ledgerType = "BRCHRCVBLS";
                else if (this.AccLedgerType == LedgerTye.Branch_Recv_Payable)
                    ledgerType = "BRCHRCVPYBLS";
                else if (this.AccLedgerType == LedgerTye.Expenses)
                    ledgerType = "EXPSES";
                else if (this.AccLedgerType == LedgerTye.Incomes)
                    ledgerType = "INCMSANDDIRTINCMES";
                else if (this.AccLedgerType == LedgerTye.Liabilities_Expenses)
                    ledgerType = "LIAEXPENSES";




                // this cannot be passed by ref in a class, so the reference goes through a local.
                ZenbeVia.Windows.Forms.ComboBox combo = this;
                AccountLedgers clsAccountLedgers = new AccountLedgers();
                clsAccountLedgers.LoadAccLedgersToDropdown(ref combo, ledgerType, ledgerID);
                // Reached only when the loader does not throw, so a failed load leaves
                // RefreshOnFocus true.
                refreshItems = false;
            }
            catch (Exception exc)
            {

            }
        }

        LedgerTye ledgerTypeValue;
        /// <summary>
        /// Only stores the kind; a new value takes effect at the next refresh call.
        /// </summary>
        public LedgerTye AccLedgerType
        {
            get { return ledgerTypeValue; }
            set { ledgerTypeValue = value; }
        }

        /// <summary>
        /// Passes 0 as the ledger ID; LoadAccLedgers catches its own errors, so this catch sees
        /// only failures from setting AllowNonListItem.
        /// </summary>
        public void refreshAccountLedgers()
        {
            try
            {
                this.AllowNonListItem = false;
                this.LoadAccLedgers(0);
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Builds the filter by concatenation, so "42" gives "ID = 42", and removes only the first
        /// match. No match, bad filter text or a DataSource that is not a DataTable throws, and the
        /// exception is swallowed.
        /// </summary>
        public void removeItemsByID(string lederID)
        {
            try
            {
                DataTable dtbl = (DataTable)DataSource;
                dtbl.Rows.Remove(dtbl.Select("ID = " + lederID)[0]);
                DataSource = dtbl;
            }
            catch (Exception ecx)
            {

            }
        }

        /// <summary>
        /// The caller's ID goes straight to the loader in place of the 0 that refreshAccountLedgers
        /// sends.
        /// </summary>
        public void refreshAccLedgersExceptLedgerID(long ledgerID)
        {
            try
            {
                this.AllowNonListItem = false;
                this.LoadAccLedgers(ledgerID);
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Needs a DataTable with ID and LedgerName columns after the reload; otherwise the failure
        /// is swallowed with the reload already done.
        /// </summary>
        public void RefreshWithHeaderRow()
        {
            try
            {
                this.refreshAccountLedgers();
                DataTable dtbl = (DataTable)this.DataSource;
                DataRow dr = dtbl.NewRow();
                dr["ID"] = "0";
                dr["LedgerName"] = "ALL LEDGER";
                dtbl.Rows.InsertAt(dr, 0);
                this.DataSource = dtbl;
                this.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Same steps as RefreshWithHeaderRow, but it loads with the caller's ID and the header
        /// name is blank.
        /// </summary>
        public void RefreshWithHeaderRowExceptLedgerID(long LedgerID)
        {
            try
            {
                this.refreshAccLedgersExceptLedgerID(LedgerID);
                DataTable dtbl = (DataTable)this.DataSource;
                DataRow dr = dtbl.NewRow();
                dr["ID"] = "0";
                dr["LedgerName"] = "";
                dtbl.Rows.InsertAt(dr, 0);
                this.DataSource = dtbl;
                this.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
            }
        }
    }
}

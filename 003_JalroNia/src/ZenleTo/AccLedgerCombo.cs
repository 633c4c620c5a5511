/*
 * Fills a drop-down with account ledgers whose contents depend on the kind held in AccLedgerType.
 * LoadAccLedgers turns that kind into a code and hands the code, a ledger ID and the control
 * itself to AccountLedgers.LoadAccLedgersToDropdown. Every refresh method goes through
 * LoadAccLedgers, and the header-row variants then put a row with ID 0 at the top of the bound
 * DataTable and select it. The constructors load while the kind is still All, so the kind must be
 * set before a refresh for it to count. Each refresh and remove method drops its exceptions, so a
 * failure shows only as an unchanged or partly updated list.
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
    public class AccLedgerCombo: SuggestComboBox
    {
        /// <summary>
        /// Starts true and is cleared only when LoadAccLedgers gets past the loader call without an
        /// exception; after construction, only RefreshOnFocus sets it back.
        /// </summary>
        private bool refreshItems;
        /// <summary>
        /// Reads true only while refreshAccountLedgers is loading; refreshAccLedgersExceptLedgerID
        /// loads without raising it.
        /// </summary>
        public bool RefreshingList;
        /// <summary>
        /// Members are numbered by position, with All at 0, which is also the starting value of
        /// AccLedgerType; Customers equals Customer, so it takes the Customer branch in
        /// LoadAccLedgers.
        /// </summary>
        public enum LedgerType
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
            SalesAndDirectIncome,
            PurchaseAndDirectExpense,
            Cash_Bank_Suppliers_Customers_Employees,
            Cash_Bank_Customers_Employees,
            Branch_Payable,
            Branch_Recv_Payable,
            Expenses,
            Incomes,
            Credit_Note_Ledgers,
            DebitNote_Note_Ledgers,
            Liabilities_Expenses,
            All_Without_Salaries,
            Current_Assets,
            Fixed_Assets,
            Indirect_Expenses,
            Indirect_Income,
            Customers = Customer
        }
        /// <summary>
        /// A plain new AccLedgerCombo() binds to this constructor rather than the optional-argument
        /// one, because C# prefers the overload that needs no default arguments, so it loads at
        /// once.
        /// </summary>
        public AccLedgerCombo()
        {
            refreshItems = true;
            RefreshingList = false;
            this.Enter += new EventHandler(AccLedgerCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(AccLedgerCombo_KeyPress);
            this.AutoCompleteMode = AutoCompleteMode.None;
            this.MaxDropDownItems = 15;
            refreshAccountLedgers();
        }
        /// <summary>
        /// Passing false skips the initial load, so nothing is loaded until a refresh method is
        /// called.
        /// </summary>
        public AccLedgerCombo(bool loadContent=true)
        {
            refreshItems = true;
            RefreshingList = false;
            this.Enter += new EventHandler(AccLedgerCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(AccLedgerCombo_KeyPress);
            this.AutoCompleteMode = AutoCompleteMode.None;
            this.MaxDropDownItems = 15;
            if(loadContent)
            refreshAccountLedgers();
        }
        private void AccLedgerCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        /// <summary>
        /// Selecting all the text on focus lets the first keystroke replace the shown ledger name
        /// instead of adding to it.
        /// </summary>
        private void AccLedgerCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        public bool RefreshOnFocus { get { return refreshItems; } set { refreshItems = value; } }
        // Put in front of a value before it is converted to a number; empty, so the value is
        // converted as it stands.
        public string RetunValue { get { return ""; } }
        /// <summary>
        /// ledgerID goes to the loader unchanged: refreshAccountLedgers sends 0 and the
        /// ExceptLedgerID methods send the caller's ID. A number cast into LedgerType beyond its
        /// members matches no branch and keeps the starting empty code, the same code that All
        /// sends.
        /// </summary>
        private void LoadAccLedgers(long ledgerID)
        {
            try
            {
                string ledgerType = "";

                // The first matching branch wins. Incomes and SalesAndDirectIncome share one code.
                // Salaries and Salary_Account send different codes.
                if (this.AccLedgerType == LedgerType.All)
                    ledgerType = "";
                else if (this.AccLedgerType == LedgerType.Supplier)
                    ledgerType = "SUPLDGRS";
                else if (this.AccLedgerType == LedgerType.Customer)
                    ledgerType = "CUSTLGRS";
                else if (this.AccLedgerType == LedgerType.ReferalAgent)
                    ledgerType = "REFLGRS";
                else if (this.AccLedgerType == LedgerType.CashInHand)
                    ledgerType = "CASHIH";
                else if (this.AccLedgerType == LedgerType.BankAccount)
                    ledgerType = "BANKAC";
                else if (this.AccLedgerType == LedgerType.SuspenseAccount)
                    ledgerType = "SUSPNC";
                else if (this.AccLedgerType == LedgerType.CustomerAndSupplier)
                    ledgerType = "CUSUPLDGRS";
                else if (this.AccLedgerType == LedgerType.Cash_Bank)
                    ledgerType = "CASHBANK";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Suppliers)
                    ledgerType = "CASHBANKSUPLDGRS";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Customers)
                    ledgerType = "CASHBANKCUSTLGRS";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Suppliers_Customers)
                    ledgerType = "CASHBANKCUSUPLDGRS";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Suppliers_Customers_Employees)
                    ledgerType = "CASHBANKCUSUPLDGRSEMPLY";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Customers_Employees)
                    ledgerType = "CASHBANKCUSTLGRSEMPLY";
                else if (this.AccLedgerType == LedgerType.Sales_Account)
                    ledgerType = "SLSACC";
                else if (this.AccLedgerType == LedgerType.Purchase_Account)
                    ledgerType = "PURACC";
                else if (this.AccLedgerType == LedgerType.Salaries)
                    ledgerType = "SALCSH";
                else if (this.AccLedgerType == LedgerType.Discount_Received)
                    ledgerType = "DISCRECD";
                else if (this.AccLedgerType == LedgerType.Discount_Given)
                    ledgerType = "DISCGIVN";
                else if (this.AccLedgerType == LedgerType.Incentive_Given)
                    ledgerType = "INCNTVGIVN";
                else if (this.AccLedgerType == LedgerType.Salary_Account)
                    ledgerType = "SLRYACC";
                else if (this.AccLedgerType == LedgerType.Job_Works)
                    ledgerType = "JOBWRKS";
                else if (this.AccLedgerType == LedgerType.Branch_Payable)
                    ledgerType = "BRCHPYBLS";
                else if (this.AccLedgerType == LedgerType.Branch_Receivable)
                    ledgerType = "BRCHRCVBLS";
                else if (this.AccLedgerType == LedgerType.Branch_Recv_Payable)
                    ledgerType = "BRCHRCVPYBLS";
                else if (this.AccLedgerType == LedgerType.Expenses)
                    ledgerType = "EXPSES";
                else if (this.AccLedgerType == LedgerType.Incomes)
                    ledgerType = "INCMSANDDIRTINCMES";
                else if (this.AccLedgerType == LedgerType.Liabilities_Expenses)
                    ledgerType = "LIAEXPENSES";
                else if (this.AccLedgerType == LedgerType.All_Without_Salaries)
                    ledgerType = "";

                else if (this.AccLedgerType == LedgerType.Current_Assets)
                    ledgerType = "CURRNTASSTS";
                else if (this.AccLedgerType == LedgerType.Fixed_Assets)
                    ledgerType = "FIXASSETS";

                else if (this.AccLedgerType == LedgerType.Credit_Note_Ledgers)
                    ledgerType = "CREDITNOTELGRS";
                else if (this.AccLedgerType == LedgerType.DebitNote_Note_Ledgers)
                    ledgerType = "DEBITNOTELGRS";

                else if (this.AccLedgerType == LedgerType.SalesAndDirectIncome)
                    ledgerType = "INCMSANDDIRTINCMES";
                else if (this.AccLedgerType == LedgerType.PurchaseAndDirectExpense)
                    ledgerType = "PURANDDIRECTEXPSES";

                else if (this.AccLedgerType == LedgerType.Indirect_Expenses)
                    ledgerType = "INDIRTEXPENSES";
                else if (this.AccLedgerType == LedgerType.Indirect_Income)
                    ledgerType = "INDIRTINCOME";


                // The reference goes through a local because this cannot be passed by ref in a
                // class.
                ZenbeVia.Windows.Forms.ComboBox combo = this;
                AccountLedgers clsAccountLedgers = new AccountLedgers();
                // The row filter that follows applies only when the loader bound a DataTable;
                // ISNULL turns a null AccType into '', so a row without AccType (such as the
                // header RefreshWithHeaderRow adds) stays visible, while a row with 'SLRYACC' is
                // hidden.
                clsAccountLedgers.LoadAccLedgersToDropdown(ref combo, ledgerType, ledgerID);
                // All_Without_Salaries loads every ledger and then leaves out the employee and salary
                // accounts (the kinds Salaries and Salary_Account ask for).
                if (this.AccLedgerType == LedgerType.All_Without_Salaries && this.DataSource is DataTable)
                    ((DataTable)this.DataSource).DefaultView.RowFilter = "ISNULL(AccType, '') NOT IN ('SALCSH', 'SLRYACC')";
                // Reached only when the loader returns without throwing, so a failed load leaves
                // RefreshOnFocus true.
                refreshItems = false;
                // Turns auto-complete off again after each successful load, matching the
                // constructors.
                AutoCompleteMode = AutoCompleteMode.None;
            }
            catch (Exception exc)
            {

            }
        }

        LedgerType ledgerTypeValue;
        /// <summary>
        /// Only stores the kind; changing it does not reload the list.
        /// </summary>
        public LedgerType AccLedgerType
        {
            get { return ledgerTypeValue; }
            set { ledgerTypeValue = value; }
        }

        /// <summary>
        /// RefreshingList is cleared even when the load fails, because LoadAccLedgers catches its
        /// own exceptions.
        /// </summary>
        public void refreshAccountLedgers()
        {
            try
            {
                this.AllowNonListItem = false;
                RefreshingList = true;
                this.LoadAccLedgers(0);
                RefreshingList = false;
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// The ID is pasted into a DataTable filter, so "42" gives "ID = 42", and only the first
        /// matching row is removed. If no row matches, [0] throws. If the text is not a valid
        /// expression, Select throws. If DataSource is not a DataTable, the cast fails. All of
        /// these are swallowed and nothing is removed.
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
        /// Needs the reloaded DataSource to be a DataTable with ID and LedgerName columns; if it is
        /// not, the exception is swallowed after the reload has already run.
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
                // Inserting at position 0 puts the header first, where SelectedIndex 0 then picks
                // it.
                dtbl.Rows.InsertAt(dr, 0);
                this.DataSource = dtbl;
                this.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Loads through refreshAccLedgersExceptLedgerID, so RefreshingList stays false, and gives
        /// the header a blank name instead of ALL LEDGER.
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

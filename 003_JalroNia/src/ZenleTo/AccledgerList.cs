/*
 * A search text box for account ledgers that owns a private results grid. Text that becomes empty
 * snaps the box back to 185 by 28, pressing Down moves focus into the grid, and Enter in the grid
 * reads the current row's LedgerID. LoadAccLedgers turns the AccLedgerType property into a type
 * name and hands the grid, the typed text and a ledger ID to AccountLedgers to fill the grid.
 * AccLedgerType should be set before a load, because each load reads it afresh.
 */
using System;
using System.Windows.Forms;
using CydaVo.Masters;

namespace ZenleTo
{
    public class AccledgerList : TextBox
    {
        private ZenbeVia.Windows.Forms.DataGridView dgvList;
        private System.ComponentModel.IContainer components = null;

        public AccledgerList()
        {
            // The grid is created here, before the handler wiring below, because subscribing to
            // dgvList.KeyDown needs a non-null instance.
            dgvList = new ZenbeVia.Windows.Forms.DataGridView();

            TextChanged += txtSearch_TextChanged;
            KeyDown += txtSearch_KeyDown;
            dgvList.KeyDown += dgvList_KeyDown;

            SetControls();
        }

        private void SetControls()
        {
            dgvList.AllowUserToAddRows = false;
            dgvList.ReadOnly = true;
            dgvList.RowHeadersWidth = 15;
        }

        /// <summary>
        /// Only the empty case is handled: clearing the text restores the collapsed 185 by 28 size,
        /// while non-empty text leaves the size as it is.
        /// </summary>
        private void txtSearch_TextChanged(object sender, System.EventArgs e)
        {
            if (Text == "")
            {
                Width = 185;
                Height = 28;
            }
        }

        /// <summary>
        /// Collapses the box to 185 by 28 and unbinds the grid by setting its DataSource to null,
        /// which drops any loaded results.
        /// </summary>
        private void txtSearch_Leave(object sender, System.EventArgs e)
        {
            Width = 185;
            Height = 28;
            dgvList.DataSource = null;
        }

        /// <summary>
        /// Each LedgerTye member maps to a string equal to its own name, e.g. Cash_Bank gives
        /// "Cash_Bank"; only a value outside the enum leaves LedgerType empty. Any exception from
        /// the mapping or the load is caught and dropped, so the grid keeps whatever it showed
        /// before.
        /// </summary>
        private void LoadAccLedgers(long ledgerID)
        {
            try
            {
                string LedgerType = "";
                if (AccLedgerType == LedgerTye.All) LedgerType = "All";
                else if (AccLedgerType == LedgerTye.Supplier) LedgerType = "Supplier";
                else if (AccLedgerType == LedgerTye.Customer) LedgerType = "Customer";
                else if (AccLedgerType == LedgerTye.ReferalAgent) LedgerType = "ReferalAgent";
                else if (AccLedgerType == LedgerTye.CashInHand) LedgerType = "CashInHand";
                else if (AccLedgerType == LedgerTye.BankAccount) LedgerType = "BankAccount";
                else if (AccLedgerType == LedgerTye.SuspenseAccount) LedgerType = "SuspenseAccount";
                else if (AccLedgerType == LedgerTye.CustomerAndSupplier) LedgerType = "CustomerAndSupplier";
                else if (AccLedgerType == LedgerTye.Cash_Bank) LedgerType = "Cash_Bank";
                else if (AccLedgerType == LedgerTye.Cash_Bank_Suppliers) LedgerType = "Cash_Bank_Suppliers";
                else if (AccLedgerType == LedgerTye.Cash_Bank_Customers) LedgerType = "Cash_Bank_Customers";
                else if (AccLedgerType == LedgerTye.Cash_Bank_Suppliers_Customers) LedgerType = "Cash_Bank_Suppliers_Customers";
                else if (AccLedgerType == LedgerTye.Sales_Account) LedgerType = "Sales_Account";
                else if (AccLedgerType == LedgerTye.Purchase_Account) LedgerType = "Purchase_Account";
                else if (AccLedgerType == LedgerTye.Salaries) LedgerType = "Salaries";
                else if (AccLedgerType == LedgerTye.Discount_Received) LedgerType = "Discount_Received";
                else if (AccLedgerType == LedgerTye.Discount_Given) LedgerType = "Discount_Given";
                else if (AccLedgerType == LedgerTye.Incentive_Given) LedgerType = "Incentive_Given";
                else if (AccLedgerType == LedgerTye.Salary_Account) LedgerType = "Salary_Account";

                // The grid is passed by ref together with the current Text as the search term, so
                // the lookup filters by what the user typed.
                AccountLedgers AccountLedgers = new AccountLedgers();
                AccountLedgers.LoadAccLedgersToSearchGrid(ref dgvList, Text, LedgerType, ledgerID);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// All is the first member and so the default value, which AccLedgerType holds until a
        /// caller sets it.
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
            Salary_Account
        }

        /// <summary>
        /// Hidden from debugger variable windows; the AccLedgerType property shows the same value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private LedgerTye accLedgerType;

        public LedgerTye AccLedgerType
        {
            get { return accLedgerType; }
            set { accLedgerType = value; }
        }


        /// <summary>
        /// Down arrow hands focus to the results grid so the user can move from typing to picking a
        /// row.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dgvList.Focus();
            }
        }

        /// <summary>
        /// On Enter, a current row whose LedgerID cell is null ends the handler early; other keys
        /// are ignored.
        /// </summary>
        private void dgvList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvList.CurrentRow.Cells["LedgerID"].Value == null)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// components is only created by InitializeComponent, which this constructor does not call,
        /// so normally only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }
}

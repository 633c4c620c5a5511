/*
 * A combo box of account ledger codes, filtered by AccLedgerType and loaded through
 * CydaVo.Masters.AccountLedgers. The constructor calls refreshAccLedgerCodeCombo, which sets
 * AllowNonListItem false and loads with ledger ID 0. At that point AccLedgerType still holds its
 * default, All, so a caller that sets AccLedgerType afterwards must call refreshAccLedgerCodeCombo
 * again for the filter to apply. Entering selects the text, and key presses go to
 * SetFocustoNextControl. refreshItems, exposed as RefreshOnFocus, starts true and is cleared only
 * by a load that does not throw.
 */
using System.Diagnostics;

using System.Windows.Forms;


namespace ZenleTo
{
    public class LedgerCodeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LedgerType ledgerType;
        public LedgerCodeCombo()
        {
         
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.LedgerCodeCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LedgerCodeCombo_KeyPress);
            this.refreshAccLedgerCodeCombo();
        }
        private void LedgerCodeCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void LedgerCodeCombo_Enter(object sender, System.EventArgs e)
        {
            this.SelectAll();
        }
        public bool RefreshOnFocus
        {
            get
            {
                return this.refreshItems;
            }
            set
            {
                this.refreshItems = value;
            }
        }
        /// <summary>
        /// ledgerID is passed straight through to LoadAccLedgerCodesToDropdown; the only call shown
        /// passes 0.
        /// </summary>
        private void LoadAccLedgerCodes(long ledgerID)
        {
            try
            {
                // Converts AccLedgerType to the code string for the loader. Most members send
                // their value plus one: CashInHand (4) sends "5" and Incentive_Given (17) sends
                // "18". Customer (1) sends "3" and Supplier (2) sends "2". Any value not listed
                // keeps "1".
                string poseqarg0 = "1";
                if (this.AccLedgerType == LedgerType.All) poseqarg0 = "1";
                else if (this.AccLedgerType == LedgerType.Supplier) poseqarg0 = "2";
                else if (this.AccLedgerType == LedgerType.Customer) poseqarg0 = "3";
                else if (this.AccLedgerType == LedgerType.ReferalAgent) poseqarg0 = "4";
                else if (this.AccLedgerType == LedgerType.CashInHand) poseqarg0 = "5";
                else if (this.AccLedgerType == LedgerType.BankAccount) poseqarg0 = "6";
                else if (this.AccLedgerType == LedgerType.SuspenseAccount) poseqarg0 = "7";
                else if (this.AccLedgerType == LedgerType.CustomerAndSupplier) poseqarg0 = "8";
                else if (this.AccLedgerType == LedgerType.Cash_Bank) poseqarg0 = "9";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Suppliers) poseqarg0 = "10";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Customers) poseqarg0 = "11";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Suppliers_Customers) poseqarg0 = "12";
                else if (this.AccLedgerType == LedgerType.Sales_Account) poseqarg0 = "13";
                else if (this.AccLedgerType == LedgerType.Purchase_Account) poseqarg0 = "14";
                else if (this.AccLedgerType == LedgerType.Salaries) poseqarg0 = "15";
                else if (this.AccLedgerType == LedgerType.Discount_Received) poseqarg0 = "16";
                else if (this.AccLedgerType == LedgerType.Discount_Given) poseqarg0 = "17";
                else if (this.AccLedgerType == LedgerType.Incentive_Given) poseqarg0 = "18";
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                CydaVo.Masters.AccountLedgers objLedgers = new CydaVo.Masters.AccountLedgers();
                objLedgers.LoadAccLedgerCodesToDropdown(ref cbo, poseqarg0, ledgerID);
                // Skipped when the load throws, which leaves RefreshOnFocus true.
                this.refreshItems = false;
            }
            catch (System.Exception)
            {
               
            }
        }
        public LedgerType AccLedgerType { get => this.ledgerType; set => this.ledgerType = value; }
        /// <summary>
        /// The numeric values are not sent to the loader directly; LoadAccLedgerCodes maps each one
        /// to a code string.
        /// </summary>
        public enum LedgerType
        {
            All = 0,
            Customer = 1,
            Supplier = 2,
            ReferalAgent = 3,
            CashInHand = 4,
            BankAccount = 5,
            SuspenseAccount = 6,
            CustomerAndSupplier = 7,
            Cash_Bank = 8,
            Cash_Bank_Suppliers = 9,
            Cash_Bank_Customers = 10,
            Cash_Bank_Suppliers_Customers = 11,
            Sales_Account = 12,
            Purchase_Account = 13,
            Salaries = 14,
            Discount_Received = 15,
            Discount_Given = 16,
            Incentive_Given = 17
        }
        /// <summary>
        /// Public so callers can reload after changing AccLedgerType. The outer catch also swallows
        /// anything thrown while setting AllowNonListItem.
        /// </summary>
        public void refreshAccLedgerCodeCombo()
        {
            try
            {
                this.AllowNonListItem = false;
                this.LoadAccLedgerCodes(0L);
            }
            catch (System.Exception)
            {
               
            }
        }
    }
}

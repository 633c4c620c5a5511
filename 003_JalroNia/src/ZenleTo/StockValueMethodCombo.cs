/*
 * Combo box of stock valuation methods loaded by IxdeNex.Masters.Products through a ref to this
 * control. The constructor wires Enter and KeyPress, disallows non-list items and loads;
 * RefreshBrand turns off non-list items and performs the same load. Exceptions from the load are
 * swallowed, and refreshItems is cleared only when it succeeds.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class StockValueMethodCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public StockValueMethodCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(StockValueMethodCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(StockValueMethodCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadStockValueMethods();
        }

        private void StockValueMethodCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void StockValueMethodCombo_Enter(object sender, System.EventArgs e)
        {
            this.SelectAll();
        }

        public bool RefreshOnFocus
        {
            set
            {
                refreshItems = value;
            }
            get
            {
                return refreshItems;
            }
        }

        /// <summary>
        /// Load stock valuation methods into the combobox
        /// </summary>
        private void LoadStockValueMethods()
        {
            try
            {
                Products Prod = new Products();
                // Base-typed local so the control can be passed by ref.
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                Prod.LoadStockValueMethodsToDropdown(ref comboBox);
                // Inside the try, so a failed load leaves the flag as it was.
                refreshItems = false;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Reloads the stock valuation methods, the same list the constructor loads.
        /// </summary>
        public void RefreshBrand()
        {
            this.AllowNonListItem = false;
            LoadStockValueMethods();
        }
    }
}

/*
 * Suggest-style combo box of products loaded by IxdeNex.Masters.Products through a ref to this
 * control. The constructor wires Enter and KeyPress, turns auto-complete off, caps the drop-down
 * at 15 rows and loads; RefreshProducts reloads. Any exception during a load is swallowed.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class SuggestProductCombo : ZenbeVia.Windows.Forms.SuggestComboBox
    {
        public SuggestProductCombo()
        {
            this.Enter += new System.EventHandler(ProductCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ProductCombo_KeyPress);
            this.AutoCompleteMode = AutoCompleteMode.None;
            // The drop-down shows at most 15 items before scrolling.
            this.MaxDropDownItems = 15;
            LoadProducts();
        }

        private void ProductCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void ProductCombo_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Load products into the combobox
        /// </summary>
        private void LoadProducts()
        {
            try
            {
                // Non-list items are disallowed on every load, not only at construction.
                this.AllowNonListItem = false;   
                Products Prod = new Products();
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                Prod.LoadProductsToDropdown(ref comboBox);
                // Set again after loading, so the control ends with auto-complete off whatever the
                // load changed.
                this.AutoCompleteMode = AutoCompleteMode.None;
            }
            catch (Exception)
            { }
        }

        public void RefreshProducts()
        {
            LoadProducts();
        }
    }
}

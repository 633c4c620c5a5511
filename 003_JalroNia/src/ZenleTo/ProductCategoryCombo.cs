/*
 * Fills a combo box with product categories by handing the control to
 * IxdeNex.Masters.ProductCategory, which loads it. The constructor wires the Enter and KeyPress
 * handlers, turns off non-list items and loads at once; RefresProductCategorys repeats the load on
 * demand. refreshItems starts true and is cleared after every load attempt, failed or not.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class ProductCategoryCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public ProductCategoryCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(ProductCategoryCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ProductCategoryCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadProductCategorys();
        }

        private void ProductCategoryCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void ProductCategoryCombo_Enter(object sender, System.EventArgs e)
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
        /// Load product categories into the combobox
        /// </summary>
        private void LoadProductCategorys()
        {
            try
            {
                ProductCategory ProductCatg = new ProductCategory();
                // The control is copied into a local of the base ComboBox type because a ref
                // argument must be a variable of exactly the parameter's type.
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                ProductCatg.LoadProductCategoryToDropdown(ref comboBox);
            }
            catch (Exception)
            { }
            // Placed after the catch, so the flag is cleared even when loading throws.
            refreshItems = false;
        }

        public void RefresProductCategorys()
        {
            this.AllowNonListItem = false;
            LoadProductCategorys();

        }
    }
}

/*
 * Fills a combo box with product groups by handing the control to IxdeNex.Masters.ProductGroup.
 * The constructor wires Enter and KeyPress, disallows non-list items and loads at once;
 * RefreshProductGroups does the same reload later. Exceptions from the load are swallowed, and
 * refreshItems is cleared after every attempt.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class ProductGroupCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public ProductGroupCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(ProductGroupCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ProductGroupCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadProductGroups();
        }

        private void ProductGroupCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void ProductGroupCombo_Enter(object sender, System.EventArgs e)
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
        /// Load product groups into the combobox
        /// </summary>
        private void LoadProductGroups()
        {
            try
            {
                ProductGroup ProdgGroup = new ProductGroup();
                // Local of the base ComboBox type so the control can be passed by ref, which needs
                // an exact-type variable.
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                ProdgGroup.LoadProductGroupToDropdown(ref comboBox);
            }
            catch (Exception)
            { }
            // After the catch, so a failed load still clears the flag.
            refreshItems = false;
        }

        public void RefreshProductGroups()
        {
            this.AllowNonListItem = false;
            LoadProductGroups();

        }
    }
}

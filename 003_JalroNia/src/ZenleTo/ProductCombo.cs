/*
 * A combo box filled with products by Products.LoadProductsToDropdown, starting with no item
 * selected, and passing each key press to General.SetFocustoNextControl. A call with no arguments
 * binds to the parameterless constructor, which always loads. The bool constructor loads only when
 * it is given true.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using System;

namespace ZenleTo
{
    public class ProductCombo : ComboBox
    {
        public ProductCombo()
        {
            this.Enter += new EventHandler(ProductCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProductCombo_KeyPress);
            AllowEmptyString = false;
            LoadProducts();
        }
        public ProductCombo(bool loadContent = false)
        {
            this.Enter += new EventHandler(ProductCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProductCombo_KeyPress);
            AllowEmptyString = false;
            if (loadContent)
                LoadProducts();
        }
        void ProductCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        void ProductCombo_Enter(object sender, EventArgs e)
        {
        }

        private void LoadProducts()
        {
            try
            {
                ComboBox product = this;
                new Products().LoadProductsToDropdown(ref product);
                // Clears any selection the loader made, so the box starts empty. A load failure is
                // swallowed and leaves the list as it was.
                product.SelectedIndex = -1;                
            }
            catch (Exception)
            {
                
            }
        }
        public void RefreshProducts()
        {
            this.LoadProducts();
        }
    }
}

/*
 * Suggest-style combo box of product codes, loaded through IxdeNex.Masters.Products by passing the
 * control by reference. The parameterless constructor always loads, while the loadContent
 * constructor loads only when its argument is true, so a form can create the control empty and
 * call RefreshProducts later. Each load ends with no item selected, and any exception during it is
 * swallowed.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class ProductCodeCombo : ZenbeVia.Windows.Forms.SuggestComboBox
    {
        public ProductCodeCombo()
        {
            this.Enter += new System.EventHandler(ProductCodeCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ProductCodeCombo_KeyPress);
            this.AllowEmptyString = false;
            LoadProductCodes();
        }

        /// <summary>
        /// A plain new ProductCodeCombo() binds to the parameterless constructor, so this one with
        /// its default of false is reached only through an explicit argument.
        /// </summary>
        public ProductCodeCombo(bool loadContent=false)
        {
            this.Enter += new System.EventHandler(ProductCodeCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ProductCodeCombo_KeyPress);
            this.AllowEmptyString = false;
            if (loadContent ) LoadProductCodes();

         }


        private void ProductCodeCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void ProductCodeCombo_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Load product codes into the combobox
        /// </summary>
        private void LoadProductCodes()
        {
            try
            {
                Products Prod = new Products();
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                Prod.LoadProductCodesToDropdown(ref comboBox);
                // Clearing the selection after binding keeps the first code from showing as
                // chosen.
                comboBox.SelectedIndex = -1;
            }
            catch (Exception)
            { }
        }

        public void RefreshProducts()
        {
         LoadProductCodes();
        }
    }
}

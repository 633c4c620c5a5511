/*
 * A brand drop-down filled by Brands.LoadBrandsToDropdown, once on construction and again on
 * RefreshBrand, with entries outside the list disallowed. Entering selects the text, and key
 * presses go to General.SetFocustoNextControl.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using IxdeNex.Masters;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;

namespace ZenleTo
{
    public class BrandCombo : ComboBox
    {
        /// <summary>
        /// True until the first load returns without throwing; exposed through RefreshOnFocus.
        /// </summary>
        private bool refreshItems;

        public BrandCombo()
        {
            refreshItems = true;
            Enter += BrandCombo_Enter;
            KeyPress += BrandCombo_KeyPress;
            AllowNonListItem = false;
            LoadBrands();
        }

        private void BrandCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        private void BrandCombo_Enter(object sender, System.EventArgs e)
        {
            SelectAll();
        }
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        private void LoadBrands()
        {
            try
            {
                ComboBox cbBrand = this;
                Brands objBrand = new Brands();
                objBrand.LoadBrandsToDropdown(ref cbBrand);
                // Skipped when the load throws, so a failed load leaves the flag true.
                refreshItems = false;
            }
            catch (Exception ex)
            {
            }
        }
        public void RefreshBrand()
        {
            AllowNonListItem = false;
            LoadBrands();
        }
    }
}

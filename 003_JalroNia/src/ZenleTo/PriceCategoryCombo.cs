/*
 * A combo box of price categories loaded through IxdeNex.Masters.PriceCategory, once at
 * construction and again by RefreshPriceCategories, each time after AllowNonListItem is set false.
 * Entering the control selects its text, and each key press goes to
 * ZenbeVia.General.SetFocustoNextControl. refreshItems, exposed as RefreshOnFocus, starts true and
 * is cleared after every load attempt.
 */
namespace ZenleTo
{
    public class PriceCategoryCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public PriceCategoryCombo()
        {
           
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.PriceCategoryCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PriceCategoryCombo_KeyPress);
            this.AllowNonListItem = false;
            this.LoadPriceCategory();
           
        }
        private void PriceCategoryCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void PriceCategoryCombo_Enter(object sender, System.EventArgs e)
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
        private void LoadPriceCategory()
        {
            try
            {
                // this cannot be passed by ref in a class, so a local variable refers to this
                // control for the ref call; a reassignment by the callee changes only the local.
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                IxdeNex.Masters.PriceCategory objPriceCategory = new
                IxdeNex.Masters.PriceCategory();
                objPriceCategory.LoadPriceCategoryToDropdown(ref cbo);
            }
            catch (System.Exception)
            {
            }
            // Outside the try, so the flag is cleared even when the load threw and the exception
            // was discarded.
            this.refreshItems = false;
        }
        public void RefreshPriceCategories()
        {
            this.AllowNonListItem = false;
            this.LoadPriceCategory();
        }
    }
}

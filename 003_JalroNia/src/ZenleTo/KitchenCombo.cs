/*
 * A combo box of kitchen names loaded through IxdeNex.Masters.Kitchens at construction and on
 * RefreshKitchens, with AllowNonListItem set false before each load. Unlike its sibling combos it
 * exposes no RefreshOnFocus property, and the refreshItems flag is only written here. Entering
 * selects the text, and key presses go to SetFocustoNextControl.
 */
namespace ZenleTo
{
    public class KitchenCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public KitchenCombo()
        {

            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.KitchenCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KitchenCombo_KeyPress);
            this.AllowNonListItem = false;
            this.LoadKitchenNames();
           
        }
        private void KitchenCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void KitchenCombo_Enter(object sender, System.EventArgs e)
        {
            this.SelectAll();
        }
      
        private void LoadKitchenNames()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                IxdeNex.Masters.Kitchens objKitchen = new IxdeNex.Masters.Kitchens();
                objKitchen.LoadKitchensToDropdown(ref cbo);
                // Cleared inside the try, so the flag stays true if LoadKitchensToDropdown throws;
                // the exception itself is swallowed.
                this.refreshItems = false;
            }
            catch (System.Exception)
            {

            }
           
        }
        public void RefreshKitchens()
        {
            this.AllowNonListItem = false;
            this.LoadKitchenNames();
        }
    }
}

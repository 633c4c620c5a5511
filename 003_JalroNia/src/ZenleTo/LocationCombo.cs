/*
 * A combo box listing locations from IxdeNex.Masters.Products.LoadLocationsToCombo, loaded at
 * construction and on RefreshColours. RefreshColours sets AllowNonListItem false first; the
 * constructor does not set it. Entering selects all the text, and key presses go to
 * ZenbeVia.General.SetFocustoNextControl. refreshItems, exposed as RefreshOnFocus, starts true and
 * becomes false after every load attempt.
 */
namespace ZenleTo
{
    public class LocationCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public LocationCombo()
        {
    
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.LocationCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LocationCombo_KeyPress);
            this.LoadLocations();
           
        }
        private void LocationCombo_Enter(object sender, System.EventArgs e)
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
        private void LocationCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        public void RefreshColours()
        {
            this.AllowNonListItem = false;
            this.LoadLocations();
        }
        private void LoadLocations()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                IxdeNex.Masters.Products objProduct = new IxdeNex.Masters.Products();
                objProduct.LoadLocationsToCombo(ref cbo);
            }
            catch (System.Exception)
            {
            }
            // Outside the try, so it runs even when the load throws and the exception is
            // discarded.
            this.refreshItems = false;
        }
    }
}

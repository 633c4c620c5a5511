/*
 * A combo box of main sales routes loaded through IxdeNex.Masters.SalesRoutes at construction and
 * on RefreshSalesRoute, with AllowNonListItem set false before each load. Its handlers select the
 * text on entry and pass key presses to ZenbeVia.General.SetFocustoNextControl.
 */
namespace ZenleTo
{
    public class MainRouteCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public MainRouteCombo()
        {
           
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.SalesRouteCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SalesRouteCombo_KeyPress);
            this.AllowNonListItem = false;
            this.LoadSalesRoutes();
           
        }
        private void SalesRouteCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void SalesRouteCombo_Enter(object sender, System.EventArgs e)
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
        /// <summary>
        /// Has no try/catch, so an exception from the loader propagates to the caller, including
        /// out of the constructor, and refreshItems keeps its value of true.
        /// </summary>
        private void LoadSalesRoutes()
        {
            ZenbeVia.Windows.Forms.ComboBox cbo = this;
            IxdeNex.Masters.SalesRoutes objSalesRoutes = new IxdeNex.Masters.SalesRoutes();
            objSalesRoutes.LoadMainSalesRoutesToDropdown(ref cbo);
            this.refreshItems = false;
        }
        public void RefreshSalesRoute()
        {
            this.AllowNonListItem = false;
            this.LoadSalesRoutes();
        }
    }
}

/*
 * Combo box of sub sales routes, loaded by
 * IxdeNex.Masters.SalesRoutes.LoadSubSalesRoutesToDropdown through a ref to this control. The
 * constructor wires the Enter and KeyPress handlers, disallows non-list items and loads;
 * RefreshSalesRoute repeats this. The load has no try, so an exception reaches the constructor or
 * the refresh caller.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class SubRouteCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public SubRouteCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(SalesRouteCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(SalesRouteCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadSalesRoutes();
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
        /// Load sub sales routes into the combobox
        /// </summary>
        private void LoadSalesRoutes()
        {
                SalesRoutes salesRoute = new SalesRoutes();
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                // Sub routes are loaded here, not the sales routes that SalesRouteCombo loads.
                salesRoute.LoadSubSalesRoutesToDropdown(ref comboBox);
            // Reached only when the load did not throw.
            refreshItems = false;
        }

        public void RefreshSalesRoute()
        {
            this.AllowNonListItem = false;
            LoadSalesRoutes();

        }
    }
}

/*
 * A ComboBox of warranty entries, filled at construction through Products.LoadWarrantyToCombo and
 * refilled by RefreshWarranty. Entering it selects its text, and key presses go to
 * SetFocustoNextControl.
 */
using System;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;

namespace ZenleTo
{
    public class WarrantyInfoCombo : ComboBox
    {
        /// <summary>
        /// True only until the first load finishes; RefreshOnFocus reads and sets it.
        /// </summary>
        private bool refreshItems;
        public WarrantyInfoCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(this.WarrantyInfoCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WarrantyInfoCombo_KeyPress);
            LoadWarrantyInfoCombo();
        }
        private void WarrantyInfoCombo_Enter(object sender, EventArgs e)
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
        private void WarrantyInfoCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        /// <summary>
        /// Turns AllowNonListItem off, then reloads; the constructor loads without touching that
        /// setting.
        /// </summary>
        public void RefreshWarranty()
        {
            this.AllowNonListItem = false;
            LoadWarrantyInfoCombo();
        }
        /// <summary>
        /// Exceptions from the loader are swallowed, leaving the list as it was, and refreshItems
        /// is cleared either way.
        /// </summary>
        private void LoadWarrantyInfoCombo()
        {
            try
            {
                ComboBox _combo = this;
                Products _oProducts = new Products();
                _oProducts.LoadWarrantyToCombo(ref _combo);
            }
            catch (Exception _exp)
            {
            }
            refreshItems = false;
        }
    }
}

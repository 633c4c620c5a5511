/*
 * Combo box of shelves loaded by IxdeNex.Masters.Shelf through a ref to this control. The
 * constructor wires Enter and KeyPress, disallows non-list items and loads; RefreshShelfs repeats
 * the load. Exceptions from the load are swallowed, and refreshItems is cleared after every
 * attempt.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class ShelfCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public ShelfCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(ShelfCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ShelfCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadShelfs();
        }

        private void ShelfCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void ShelfCombo_Enter(object sender, System.EventArgs e)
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
        /// Load shelves into the combobox
        /// </summary>
        private void LoadShelfs()
        {
            try
            {
                Shelf Shelf = new Shelf();
                // Base-typed local so the control can be passed by ref.
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                Shelf.LoadShelfsToDropdown(ref comboBox);
            }
            catch (Exception)
            { }
            // Outside the try, so the flag is cleared whether or not loading threw.
            refreshItems = false;
        }

        public void RefreshShelfs()
        {
            this.AllowNonListItem = false;
            LoadShelfs();

        }
    }
}

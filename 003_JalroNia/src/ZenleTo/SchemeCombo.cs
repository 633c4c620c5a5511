/*
 * Combo box of schemes loaded by IxdeNex.Masters.Schems through a ref to this control. The
 * constructor wires Enter and KeyPress, disallows non-list items and loads; RefreshSchemes does
 * the same again later. Nothing catches exceptions from the load, so they reach whoever
 * constructed or refreshed the control.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class SchemeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public SchemeCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(SchemeCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(SchemeCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadSchemes();
        }

        private void SchemeCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void SchemeCombo_Enter(object sender, System.EventArgs e)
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
        /// Load schemes into the combobox
        /// </summary>
        private void LoadSchemes()
        {
            Schems Schem = new Schems();
            // Base-typed local needed to pass the control by ref.
            ZenbeVia.Windows.Forms.ComboBox comboBox = this;
            Schem.LoadSchemeToDropdown(ref comboBox);
            // Cleared only after a load that did not throw.
            refreshItems = false;
        }

        public void RefreshSchemes()
        {
            this.AllowNonListItem = false;
            LoadSchemes();
        }
    }
}

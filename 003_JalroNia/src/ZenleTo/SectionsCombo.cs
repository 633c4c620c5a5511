/*
 * Combo box filled through IxdeNex.Masters.Sections.LoadSectionsToDropdown, which receives this
 * control by reference. The constructor wires Enter and KeyPress, disallows non-list items and
 * loads; RefreshSctions reloads on demand. Exceptions from the load are swallowed, and
 * refreshItems is cleared after every attempt.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class SectionsCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public SectionsCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(SectionsCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(SectionsCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadSections();
        }

        private void SectionsCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void SectionsCombo_Enter(object sender, System.EventArgs e)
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
        /// Load sections into the combobox
        /// </summary>
        private void LoadSections()
        {
            try
            {
                Sections Section = new Sections();
                // Base-typed local so the control can be passed by ref.
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                Section.LoadSectionsToDropdown(ref comboBox);
            }
            catch (Exception)
            { }
            // After the catch, so even a failed load clears the flag.
            refreshItems = false;
        }

        public void RefreshSctions()
        {
            this.AllowNonListItem = false;
            LoadSections();

        }
    }
}

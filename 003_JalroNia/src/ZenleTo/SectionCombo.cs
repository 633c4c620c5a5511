/*
 * Combo box of sections loaded by IxdeNex.Masters.Section, which receives this control by
 * reference. The constructor wires Enter and KeyPress, disallows non-list items and loads;
 * RefreshSection reloads. Exceptions from the load are swallowed, and refreshItems is cleared only
 * when the load succeeds.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class SectionCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public SectionCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(SectionCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(SectionCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadSection();
        }

        private void SectionCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void SectionCombo_Enter(object sender, System.EventArgs e)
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
        private void LoadSection()
        {
            try
            {
                Section Section = new Section();
                // Base-typed local so the control can be passed by ref.
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                Section.LoadSectionToDropdown(ref comboBox);
                // Inside the try, so a failed load leaves the flag unchanged.
                refreshItems = false;
            }
            catch (Exception)
            { }
        }

        public void RefreshSection()
        {
            this.AllowNonListItem = false;
            LoadSection();
        }
    }
}

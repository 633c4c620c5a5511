/*
 * Combo box of table locations loaded by IxdeNex.Masters.SittingTables through a ref to this
 * control. The constructor wires Enter and KeyPress, disallows non-list items and loads;
 * RefreshTableLocations reloads. Each load clears the text, exceptions are swallowed, and
 * refreshItems is cleared only on success.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class TableLocationCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public TableLocationCombo()
        {
            refreshItems = true;
            // Enter is handled by KitchenCombo_Enter, which selects all text.
            this.Enter += new System.EventHandler(KitchenCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TableLocationCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadTableLocations();
        }

        private void TableLocationCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void KitchenCombo_Enter(object sender, System.EventArgs e)
        {
            this.SelectAll();
        }



        /// <summary>
        /// Load table locations into the combobox
        /// </summary>
        private void LoadTableLocations()
        {
            try
            {
                SittingTables SittT = new SittingTables();
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                SittT.LoadLocationToCombo(ref comboBox);
                // Clearing the text after binding leaves no location showing as chosen.
                comboBox.Text = "";
                refreshItems = false;

            }
            catch (Exception)
            { }
        }

        public void RefreshTableLocations()
        {
            this.AllowNonListItem = false;
            LoadTableLocations();
        }
    }
}

/*
 * A ComboBox of vehicles that only accepts listed items, filled at construction through
 * Vehicles.LoadVehicleToDropdown and refilled by RefreshVehicles. Entering it selects its text,
 * and key presses go to SetFocustoNextControl.
 */
using System;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class VehicleCombo : ComboBox
    {
        private bool refreshItems;

        public VehicleCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(VehicleCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VehicleCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadVehicles();
        }

        private void VehicleCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void VehicleCombo_Enter(object sender, EventArgs e)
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
        /// Load failures are swallowed: the list stays as it was and refreshItems is cleared either
        /// way.
        /// </summary>
        private void LoadVehicles()
        {
            try
            {
                ComboBox _combo = this;
                Vehicles _vehicles = new Vehicles();
                _vehicles.LoadVehicleToDropdown(ref _combo);
            }
            catch (Exception _exp)
            {
            }
            refreshItems = false;
        }
        /// <summary>
        /// Turns AllowNonListItem off again before reloading.
        /// </summary>
        public void RefreshVehicles()
        {
            this.AllowNonListItem = false;
            LoadVehicles();
        }
    }
}

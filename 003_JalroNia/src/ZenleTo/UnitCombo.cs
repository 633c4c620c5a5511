/*
 * A ComboBox of units of measure, filled through UnitofMeasures using the control's
 * ProductBatchID. Refill it with RefreshUnits after ProductBatchID is set. Entering the control
 * selects its text, and each key press goes to SetFocustoNextControl.
 */
using System;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class UnitCombo : ComboBox
    {
        public long ProductBatchID{get;set;}
        /// <summary>
        /// Set true at construction and false after every load; exposed only through
        /// RefreshOnFocus.
        /// </summary>
        private bool refreshItems;
        public UnitCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(UnitCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UnitCombo_KeyPress);
            this.AllowNonListItem = false;
            this.LoadUnits();
        }

        private void UnitCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void UnitCombo_Enter(object sender, EventArgs e)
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
        private void LoadUnits()
        {
            try
            {
                // A local variable is needed because the loader takes the combo by ref.
                ComboBox _combo = this;
                // In the constructor ProductBatchID is still 0, so the list is filled on creation.
                UnitofMeasures _units = new UnitofMeasures();
                _units.ProductBatchID = this.ProductBatchID;
                _units.LoadUnitToDropdown(ref _combo);
            }
            catch (Exception _exp)
            {
            }
            // Cleared even when loading throws, which leaves the list unfilled.
            refreshItems = false;
        }
        public void RefreshUnits()
        {
            this.AllowNonListItem = false;
            LoadUnits();
        }
        /// <summary>
        /// Looks up the text only among the items already loaded; it does not reload.
        /// </summary>
        public string GetUnitName(long UnitId)
        {
            ComboBox _combo = this;
            return this.GetComboTexByID(ref _combo, UnitId);           
        }
    }
}

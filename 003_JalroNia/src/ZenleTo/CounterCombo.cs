/*
 * A counter picker that loads its items through Counter when constructed and can look up the cash
 * ledger and warehouse tied to the selected counter. Entering selects the text and typed keys go
 * to General.SetFocustoNextControl. RefreshCounter reloads after setting AllowNonListItem false.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class CounterCombo : ZenbeVia.Windows.Forms.ComboBox
    {        
        public CounterCombo()
        {
            Enter += new EventHandler(CounterCombo_Enter);
            KeyPress += new KeyPressEventHandler(CounterCombo_KeyPress);
            AllowEmptyString = false;
            LoadCounter();
        }

        void CounterCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        void CounterCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }

        #region Methods
       
        public int GetCashLedgerID()
        {
            int ID = 0;
            // A null SelectedValue converts to 0, so with nothing selected the method returns 0
            // without a lookup. For a value of 3 it returns Counter.GetCashLedgerID(3). A DBNull
            // or non-numeric value throws.
            if (Convert.ToInt32(SelectedValue) > 0)
            {
                ID =new Counter().GetCashLedgerID(Convert.ToInt32(SelectedValue));
            }
            return ID;
        }

        public int GetWarehouseID()
        {
            int ID = 0;
            // Same guard as GetCashLedgerID: no positive selection gives 0.
            if (Convert.ToInt32(SelectedValue) > 0)
            {
                ID = new Counter().GetWarehouseID(Convert.ToInt32(SelectedValue));
            }
            return ID;
        }

        private void LoadCounter()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cb = this;
                new Counter().LoadCounterToDropdown(ref cb);
            }
            catch (Exception)
            {
            }
        }

        public void RefreshCounter()
        {
            AllowNonListItem = false;
            LoadCounter();
        }
        #endregion
    }
}

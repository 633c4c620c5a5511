/*
 * A cost centre picker that loads through CostCenter when constructed, selects its text on entry
 * and hands typed keys to General.SetFocustoNextControl. RefreshWithHeaderRow reloads, puts a
 * Select row with id -1 first and selects it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class costCenterCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public costCenterCombo()
        {
            refreshItems = true;
            Enter += new EventHandler(costCenterCombo_Enter);
            KeyPress += new KeyPressEventHandler(costCenterCombo_KeyPress);
            AllowNonListItem = false;
            LoadCostCenter();
        }
        
        void costCenterCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        void costCenterCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        #region Methods

        private void LoadCostCenter()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cb = this;
                new CostCenter().LoadCostCentresToDropdown(ref cb);
                // Cleared only when the load returns without throwing, so after a failure
                // RefreshOnFocus still reads true.
                refreshItems = false;
            }
            catch (Exception)
            {
            }
        }    

        public void RefreshCostCentres()
        {
            AllowNonListItem = false;
            LoadCostCenter();
        }

        public void RefreshWithHeaderRow()
        {
            RefreshCostCentres();
            // The loader must have bound a DataTable; otherwise the cast or NewRow throws, and
            // nothing here catches it.
            DataTable DT = (DataTable)this.DataSource;
            DataRow DR = DT.NewRow();
            DR["CostCentreCol"] = "Select";
            DR["IdCol"] = "-1";
            DT.Rows.InsertAt(DR, 0);

            // Rebinding the same table and setting SelectedIndex to 0 makes the new header row the
            // selection.
            this.DataSource = DT;
            this.SelectedIndex = 0;
        }
        #endregion
    }
}

/*
 * A ComboBox of warehouses whose list depends on StockWarehouse. The filter text it builds is
 * passed to Warehouse.LoadWarehouseToDropdown, optionally with a branch. RefreshWarehouse can
 * preselect a warehouse ID stored in a local text file. CashLedgerID and NegativeStock ask
 * Warehouse about the selected item each time they are read.
 */
using System;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class WarehouseCombo : ComboBox
    {
        /// <summary>
        /// Defaults to All, the first enum value. The constructor loads before a designer or caller
        /// can set this, so a different filter needs RefreshWarehouse afterwards.
        /// </summary>
        public StockType StockWarehouse { get; set; }
        /// <summary>
        /// Returns the selected warehouse's cash ledger. If that is 0, it falls back to
        /// DefaultCashLedgerID. Any exception gives 0.
        /// </summary>
        public int CashLedgerID
        {
            get
            {
                int Retval = 0;
                try
                {
                    Retval = new Warehouse().GetCashLedgerID(Convert.ToInt32 (this.SelectedValue));
                    if (Retval == 0)
                        Retval = Convert.ToInt32(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
                }
                catch (Exception Exp) {  
                }
                return Retval;
            }
        }
        /// <summary>
        /// Has no try, so a failing lookup propagates to the caller; the "Yes" start value is
        /// always overwritten.
        /// </summary>
        public string NegativeStock
        {
            get
            {
                string Retval = "Yes";
                Retval = new Warehouse().GetWarehouseNegativeStock(Convert.ToInt32(this.SelectedValue));
                return Retval;
            }
        }
        public enum StockType { All, NonStock_Warehouse, Stock_WareHouse }
        private bool refreshItems;
        public WarehouseCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(WarehouseCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WarehouseCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadWarehouse();
        }

        private void WarehouseCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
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

        private void WarehouseCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        private void LoadWarehouse()
        {
            try
            {
                // This start value remains only if StockWarehouse holds a number outside the three
                // enum members.
                string WarehouseType = "And isnull(IsStock.Attribute, 'No') = 'No'";
                if (StockWarehouse == StockType.All)
                    WarehouseType = "";
                else if (StockWarehouse == StockType.NonStock_Warehouse)
                {
                    // Under isnull, a warehouse with no IsStock attribute counts as non-stock
                    // here, and as stock in the Stock_WareHouse filter below, so it shows in both
                    // lists.
                    WarehouseType = "And isnull(IsStock.Attribute, 'No') = 'No'";
                }
                else if (StockWarehouse == StockType.Stock_WareHouse)
                    WarehouseType = "And isnull(IsStock.Attribute, 'Yes') = 'Yes'";
                ComboBox _combo = this;
                Warehouse _oWarehouses = new Warehouse();
                _oWarehouses.LoadWarehouseToDropdown(ref _combo,WarehouseType);
                refreshItems = false;
            }
            catch (Exception _exp)
            {
            }
            refreshItems = false;
        }
        /// <summary>
        /// Same filter selection as LoadWarehouse(), with the branch passed on to the loader.
        /// </summary>
        private void LoadWarehouse(int BranchID)
        {
            try
            {
                string WarehouseType = "And isnull(IsStock.Attribute, 'No') = 'No'";
                if (StockWarehouse == StockType.All)
                    WarehouseType = "";
                else if (StockWarehouse == StockType.NonStock_Warehouse)
                {
                    WarehouseType = "And isnull(IsStock.Attribute, 'No') = 'No'";
                }
                else if (StockWarehouse == StockType.Stock_WareHouse)
                    WarehouseType = "And isnull(IsStock.Attribute, 'Yes') = 'Yes'";
                ComboBox _combo = this;
                Warehouse _oWarehouses = new Warehouse();
                _oWarehouses.LoadWarehouseToDropdown(ref _combo, WarehouseType, BranchID);
                refreshItems = false;
            }
            catch (Exception _exp)
            {
            }
            refreshItems = false;
        }
        /// <summary>
        /// Reloads with the current filter. By default it then reads the first line of
        /// WarehouseID.txt in LOCALSYSTEMFOLDER and selects that ID when it is above 0. Example:
        /// "5" selects 5. An empty file gives null, which converts to 0, so nothing is selected. A
        /// missing file is caught and ignored.
        /// </summary>
        public void RefreshWarehouse(bool LoadDefaultWarehosue = true)
        {
            this.AllowNonListItem = false;
            LoadWarehouse();
            if (LoadDefaultWarehosue)
            {
                try
                {
                    System.IO.StreamReader reader = new System.IO.StreamReader(ZenbeVia.General.LOCALSYSTEMFOLDER + "WarehouseID.txt");
                    string BranchID = "";
                    BranchID = reader.ReadLine();
                    reader.Close();
                    if (Convert.ToInt64(BranchID) > 0)
                        this.SelectedValue = Convert.ToInt64(BranchID);
                }
                catch (Exception _exp)
                {
                }
            }
        }
        /// <summary>
        /// Loads by branch and skips the stored default selection.
        /// </summary>
        public void RefreshWarehouse(int BranchID)
        {
            this.AllowNonListItem = false;
            LoadWarehouse(BranchID);
        }
        /// <summary>
        /// Loads with the current filter only when the list is empty. An existing branch-filtered
        /// list is used as it is.
        /// </summary>
        public string GetWarehouseName(long WarehouseId)
        {
            ComboBox _combo = this;
            if (this.Items.Count == 0)
            {
                this.LoadWarehouse();
            }
            return this.GetComboTexByID(ref _combo, WarehouseId);
        }
    }
}

/*
 * Lists the units of one product batch and scales that batch's prices and stock by the factor of
 * the selected unit. ProductBatchID drives the list: changing it reloads the units through
 * ProductUnits. MultiFactor asks Products for the factor of the batch and the currently selected
 * unit, and each price or stock getter multiplies a batch value by it. UnitID and NextUnitID read
 * and move the selection, while the unitID field keeps the last value set through UnitID for the
 * empty-list case.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using System.Data;

namespace ZenleTo
{
    public class ProductUnitCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Batch whose units are listed; starts at 0 and changes only through ProductBatchID.
        /// </summary>
        private long productBatchID;
        private int unitID;
        private bool refreshItems;

        public ProductUnitCombo()
        {
            productBatchID = 0;
            unitID = 0;
            refreshItems = true;
            this.Enter += new System.EventHandler(ProductUnitCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ProductUnitCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadProductUnits();
        }

        private void ProductUnitCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void ProductUnitCombo_Enter(object sender, System.EventArgs e)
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
        /// Write-only; assigning the current value does nothing, so setting 0 on a new control
        /// skips a reload, while any other value reloads the units for that batch.
        /// </summary>
        public long ProductBatchID
        {
            set
            {
                if (value != productBatchID)
                {
                    productBatchID = value;
                    LoadProductUnits();
                }
            }

        }

        public int UnitID
        {
            set
            {
                // MultiFactor reads the selected unit; the getter reads SelectedValue, so the
                // stored unitID can differ once the user picks another unit.
                unitID = value;
                this.SelectedValue = value;
            }

            get
            {
                // Convert.ToInt32 turns a null SelectedValue, as with no selection, into 0.
                return Convert.ToInt32(this.SelectedValue);
            }
        }

        public string UnitName
        {
            get
            {
                // Text before the first colon is the name: "Box:12" gives "Box", text without a
                // colon comes back whole, and empty text gives an empty string.
                string w = "";
                w = this.Text;
                string[] items = w.Split(':');
                return items[0].ToString();
            }
        }

        public double MultiFactor
        {
            get
            {
                // A new Products object is made on every read, so each call queries again with the
                // batch and the currently selected unit.
                return (new Products().GetMultiFactorValue(productBatchID, this.UnitID));
            }
        }

        /// <summary>
        /// This sales price is using multifactor
        /// </summary>
        public double GetProductStandardUnitSalesPrice
        {
            get
            {
                double rValue = 0;
                // The batch standard price is then scaled by MultiFactor: a price of 10 with a
                // factor of 12 returns 120.
                rValue = new Products().GetProductStdSalesPrice(productBatchID);
                // Calculate multifactor value
                rValue = rValue * this.MultiFactor;
                return rValue;
            }
        }
        /// <summary>
        /// This stock value is using multifactor
        /// </summary>
        public double GetProductStockUsingMultifactor
        {
            get
            {
                DataSet dt = new DataSet();
                double rValue = 0;
                dt = new Products().GetAllProductStockWarehouseWise(productBatchID);

                // Only the Stock column of the first row of the first table is used; with no rows
                // the stock stays 0, so the result is 0 whatever the factor.
                if (dt.Tables[0].Rows.Count > 0)
                {
                    rValue = Convert.ToDouble(dt.Tables[0].Rows[0]["Stock"].ToString());
                }

                // Calculate multifactor value
                rValue = rValue * this.MultiFactor;
                return rValue;
            }
        }
        public double GetProductStandardUnitPurchasePrice
        {
            get
            {
                double rValue = 0;
                // Scaled like the sales price; each read makes two Products calls, one here and
                // one inside MultiFactor.
                rValue = new Products().GetProductStdPurchasePrice(productBatchID);
                // Calculate multifactor value
                rValue = rValue * this.MultiFactor;
                return rValue;
            }
        }
        /// <summary>
        /// This sales price is using multifactor
        /// </summary>
        public double GetProductStandardUnitMSP
        {
            get
            {
                double rValue = 0;
                rValue = new Products().GetProductStdMSP(productBatchID);
                // The batch MSP times the factor of the selected unit, e.g. 5 with factor 6 gives
                // 30.
                rValue = rValue * this.MultiFactor;
                return rValue;
            }
        }

        /// <summary>
        /// Load the units of the product batch into the combobox
        /// </summary>
        private void LoadProductUnits()
        {
            try
            {
                ProductUnits ProdUnit = new ProductUnits();
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                ProdUnit.LoadProductUnitsToDropdown(ref comboBox, productBatchID);
                // Inside the try, so a failed load leaves refreshItems as it was.
                refreshItems = false;
            }
            catch (Exception)
            { }

        }

        public void RefreshUnits()
        {
            this.AllowNonListItem = false;
            LoadProductUnits();
        }

        /// <summary>
        /// Reloads and then selects the given unit; the unitID field is not updated, so
        /// NextUnitID's empty-list fallback still returns the value last set through UnitID.
        /// </summary>
        public void RefreshUnits(int UnitID)
        {

            this.AllowNonListItem = false;
            LoadProductUnits();
            this.SelectedValue = UnitID;
        }

        public int NextUnitID
        {

            get
            {
                this.AllowNonListItem = false;
                // Reloads when the list is empty; if it is still empty, the unit last set through
                // UnitID is returned without moving the selection, so callers see no next unit.
                if (this.Items.Count == 0) LoadProductUnits();
                if (this.Items.Count == 0) return unitID;
                // Advances the selection with wrap-around: with three units index 2 goes to 0, and
                // with no selection (-1) the first unit, index 0, is chosen.
                if (this.SelectedIndex < Items.Count - 1)
                {
                    this.SelectedIndex = this.SelectedIndex + 1;
                }
                else
                {
                    this.SelectedIndex = 0;
                }
                // The unit now selected, read back through the UnitID getter.
                return this.UnitID;
            }

        }
    }
}

/*
 * Loads an item master's data into the form and sets the form up for a new entry. Settings decide
 * which tabs, buttons and checkboxes appear. InitializeForm and InitializeCombo reset the shared
 * obj record and the controls. LoadItemDetails copies obj's fields into controls and then binds
 * the batch grid. LoadMultiUnits and LoadMultiRates read stored unit and price rows for
 * obj.ProductBatchID and place them into ten numbered unit control sets and into the rate grid.
 * Because every loader keys on obj's IDs, those IDs must be set, or reset to zero, before these
 * methods run.
 */
using IxdeNex.Masters;
using static ZenbeVia.Settings;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Loads the unit rows for obj.ProductBatchID and maps row i onto control set i+1. Only
        /// rows 0 to 9 have a branch, so an eleventh or later row is ignored. Example: three
        /// returned rows fill sets 1 to 3, and sets 4 to 10 keep whatever InitializeMutiUnitCombo
        /// or an earlier load left in them.
        /// </summary>
        private void LoadMultiUnits()
        {
            DataSet ds = new DataSet();

            IxdeNex.Masters.ProductUnits cls = new IxdeNex.Masters.ProductUnits();
            cls.ProductBatchID = obj.ProductBatchID;
            ds = cls.LoadProductUnits();

            // With no rows, none of the unit controls are changed.
            if (ds.Tables[0].Rows.Count>0)
            {
                for (int i=0;i<ds.Tables[0].Rows.Count;i++)
                {
                    // The first row stands for the basic unit. Its quantity box is cleared, and no
                    // barcode or price is shown for it; only the unit and conversion remark are
                    // filled.
                    if (i==0)
                    {
                        cbUnit1.SelectedValue = ds.Tables[0].Rows[i]["UnitID"].ToString();
                        txtUnit1.Text = "";
                        txtUnitRemarks1.Text = ds.Tables[0].Rows[i]["conversion"].ToString();
                    }

                    if (i==1)
                    {
                        cbUnit2.SelectedValue = ds.Tables[0].Rows[i]["UnitID"].ToString();
                        txtUnit2.Text = ds.Tables[0].Rows[i]["UnitQty"].ToString();
                        txtBarcode2.Text = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        txtUnitRemarks2.Text = ds.Tables[0].Rows[i]["conversion"].ToString();
                        txtPrice2.Text = ds.Tables[0].Rows[i]["price"].ToString();
                    }
                    if (i==2)
                    {
                        cbUnit3.SelectedValue = ds.Tables[0].Rows[i]["UnitID"].ToString();
                        txtUnit3.Text = ds.Tables[0].Rows[i]["UnitQty"].ToString();
                        txtBarCode3.Text = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        txtUnitRemarks3.Text = ds.Tables[0].Rows[i]["conversion"].ToString();
                        txtPrice3.Text = ds.Tables[0].Rows[i]["price"].ToString();
                    }
                    if (i == 3)
                    {
                        cbUnit4.SelectedValue = ds.Tables[0].Rows[i]["UnitID"].ToString();
                        txtUnit4.Text = ds.Tables[0].Rows[i]["UnitQty"].ToString();
                        txtBarCode4.Text = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        txtUnitRemarks4.Text = ds.Tables[0].Rows[i]["conversion"].ToString();
                        txtPrice4.Text = ds.Tables[0].Rows[i]["price"].ToString();
                    }
                    if (i == 4)
                    {
                        cbUnit5.SelectedValue = ds.Tables[0].Rows[i]["UnitID"].ToString();
                        txtUnit5.Text = ds.Tables[0].Rows[i]["UnitQty"].ToString();
                        txtBarCode5.Text = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        txtUnitRemarks5.Text = ds.Tables[0].Rows[i]["conversion"].ToString();
                        txtPrice5.Text = ds.Tables[0].Rows[i]["price"].ToString();
                    }
                    if (i == 5)
                    {
                        cbUnit6.SelectedValue = ds.Tables[0].Rows[i]["UnitID"].ToString();
                        txtUnit6.Text = ds.Tables[0].Rows[i]["UnitQty"].ToString();
                        txtBarCode6.Text = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        txtUnitRemarks6.Text = ds.Tables[0].Rows[i]["conversion"].ToString();
                        txtPrice6.Text = ds.Tables[0].Rows[i]["price"].ToString();
                    }
                    if (i == 6)
                    {
                        cbUnit7.SelectedValue = ds.Tables[0].Rows[i]["UnitID"].ToString();
                        txtUnit7.Text = ds.Tables[0].Rows[i]["UnitQty"].ToString();
                        txtBarCode7.Text = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        txtUnitRemarks7.Text = ds.Tables[0].Rows[i]["conversion"].ToString();
                        txtPrice7.Text = ds.Tables[0].Rows[i]["price"].ToString();
                    }
                    if (i == 7)
                    {
                        cbUnit8.SelectedValue = ds.Tables[0].Rows[i]["UnitID"].ToString();
                        txtUnit8.Text = ds.Tables[0].Rows[i]["UnitQty"].ToString();
                        txtBarCode8.Text = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        txtUnitRemarks8.Text = ds.Tables[0].Rows[i]["conversion"].ToString();
                        txtPrice8.Text = ds.Tables[0].Rows[i]["price"].ToString();
                    }
                    if (i == 8)
                    {
                        cbUnit9.SelectedValue = ds.Tables[0].Rows[i]["UnitID"].ToString();
                        txtUnit9.Text = ds.Tables[0].Rows[i]["UnitQty"].ToString();
                        txtBarCode9.Text = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        txtUnitRemarks9.Text = ds.Tables[0].Rows[i]["conversion"].ToString();
                        txtPrice9.Text = ds.Tables[0].Rows[i]["price"].ToString();
                    }
                    if (i == 9)
                    {
                        cbUnit10.SelectedValue = ds.Tables[0].Rows[i]["UnitID"].ToString();
                        txtUnit10.Text = ds.Tables[0].Rows[i]["UnitQty"].ToString();
                        txtBarCode10.Text = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        txtUnitRemarks10.Text = ds.Tables[0].Rows[i]["conversion"].ToString();
                        txtPrice10.Text = ds.Tables[0].Rows[i]["price"].ToString();
                    }

                }
            }

        }

        /// <summary>
        /// Rebuilds the multi-rate grid and then overlays the stored prices for obj.ProductBatchID.
        /// A grid row gets a stored price only when both its UnitID and PriceCategoryID equal those
        /// of a price row. Grid rows with no matching price keep the values the rebuild gave them.
        /// </summary>
        private void LoadMultiRates()
        {
            DataSet ds = new DataSet();

            IxdeNex.Masters.ProductPrices cls = new IxdeNex.Masters.ProductPrices();
            cls.ProductBatchID = obj.ProductBatchID;
            ds = cls.LoadProductPrices();

            // The grid is emptied and Gridind reset before LoadMaultiRateToGrid runs, so a
            // repeated load starts again from no rows.
            Gridind = 0;
            dgvMRates.Rows.Clear();
            LoadMaultiRateToGrid();

            
            // Each stored price row is checked against every grid row, so the work grows as price
            // rows times grid rows. If two price rows share a key pair, the later one wins.
            for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
            {
                for (int rateRow = 0; rateRow < dgvMRates.Rows.Count; rateRow++)
                {
                    // Both keys are compared as strings, so a numeric cell value and a numeric
                    // data column match when their text forms are equal. Example: a price row with
                    // UnitID 3 and PriceCategoryID 2 updates only the grid row showing 3 and 2.
                    if (dgvMRates.Rows[rateRow].Cells["UnitID"].Value.ToString() == ds.Tables[0].Rows[k]["UnitID"].ToString() && dgvMRates.Rows[rateRow].Cells["PriceCategoryID"].Value.ToString() == ds.Tables[0].Rows[k]["PriceCategoryID"].ToString())
                    {
                        dgvMRates.Rows[rateRow].Cells["SalesRate"].Value = ds.Tables[0].Rows[k]["SalesRate"].ToString();
                        dgvMRates.Rows[rateRow].Cells["PurchaseRate"].Value = ds.Tables[0].Rows[k]["PurchaseRate"].ToString();
                        dgvMRates.Rows[rateRow].Cells["SalesDiscPerc"].Value = ds.Tables[0].Rows[k]["SalesDiscPerc"].ToString();
                    }
                }
            }
        }



        /// <summary>
        /// Applies global settings to the form. Save and Edit are disabled when master entry is not
        /// maintained. The multi-rate, multi-unit and image tabs are removed when their features
        /// are off, and nothing in this code adds them back.
        /// </summary>
        private void LoadSettings()
        {
            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
            }

            if (!ZenbeVia.Settings.InventorySettings.AllowMultiRate)
                tabItems.TabPages.Remove(tpMultiRate);

            if (!ZenbeVia.Settings.InventorySettings.AllowMultiunits)
                tabItems.TabPages.Remove(tpMultiUnits);

            if (!ZenbeVia.Settings.InventorySettings.UseProductImages)
            {
                tabItems.TabPages.Remove(tabImage);
            }
        }

        /// <summary>
        /// Prepares the form for a fresh item. The product code is set first, then the multi-unit
        /// and multi-rate checkboxes follow the settings. The IDs are zeroed, default dates are
        /// set, the combos are refreshed and focus goes to the item name. The two grids get their
        /// control and view codes last.
        /// </summary>
        private void InitializeForm()
        {         
            InitializationProductCode();
            chkMultiUnit.Visible = ZenbeVia.Settings.InventorySettings.AllowMultiunits;
            chkMultiRate.Visible = ZenbeVia.Settings.InventorySettings.AllowMultiRate;
            // Zeroing both IDs keeps later loads keyed on ProductBatchID or ProductID from picking
            // up the previously shown item.
            obj.ProductBatchID = 0; obj.ProductID = 0;
            // The default expiry is twenty years after the software date and the default
            // manufacture date is ten years before it. Example: for software date D, expiry is D
            // plus 20 years and manufacture is D minus 10 years.
            dtpExpDate.Value = Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(20));
            dtpMnfDate.Value = Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(-10));
            RefreshCombo();
            cbItemName.Select();
            dgvBatches.ControlCode = "BATCH";
            dgvBatches.GridViewCode = "BATCHES";
            dgvMRates.ControlCode = "MRATES";
            dgvMRates.GridViewCode = "MRATES";
        }


        /// <summary>
        /// Sets up the code box and its starting value. When manual entry is off, the box is
        /// disabled. When it is on, the box only gets focus and its Enabled state is not changed
        /// here. Any exception is swallowed, so a failed generation leaves the previous code text
        /// in place.
        /// </summary>
        private void InitializationProductCode()
        {       
            if (!chkManual.Checked)
            {
                txtCode.Enabled = false;
            }
            else txtCode.Select();
            try
            {
                Products cls = new Products();
                if (!InventorySettings.EnableSupplierWiseItemCode)
                {
                    // Without supplier-wise codes, a new code comes straight from
                    // Products.generateproductcode.
                    txtCode.Text = cls.generateproductcode();
                }
                else
                {
                    // With supplier-wise codes, the supplier combo's change handler produces the
                    // code. It is passed a null sender and null arguments, so that handler must
                    // not rely on either.
                    cbDefaultSupplier_SelectedIndexChanged(null, null);
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the loaded obj into the header controls and then loads its batches. Active is
        /// always ticked, whatever obj holds. Any exception stops the remaining steps without
        /// notice, including the batch load and the hold-status lookup.
        /// </summary>
        private void LoadItemDetails()
        {
           
            try
            {
               
                txtCode.Text = obj.ProductCode;
                cbItemName.Text = obj.ProductName;
                cbItemGroup.SelectedValue = obj.ProductGroupID;
                cbTaxCategory.SelectedValue = obj.TaxCategoryID;
                cbCategory.SelectedValue = obj.ProductCategoryID;
                chkIsActive.Checked = true;
                txtitemaliasname.Text = obj.ItemAlias;
                cbItemType.Text = obj.ItemType;
                txtMinimumStock.Text = obj.StockMin.ToString();
                txtMaximumStock.Text = obj.StockMax.ToString();
                txtReOrderQty.Text = obj.ReOrderQty.ToString();
                txtCommodity.Text = obj.CommodityCode;             
                txtHsnCode.Text = obj.HSNCode;
                cbUnit.SelectedValue = obj.BasicUnitID;
                // Keeps the basic unit as it was loaded, separately from cbUnit, which the user
                // may change afterwards.
                PrevBasicUnitID = obj.BasicUnitID;
                txtSecondName.Text = obj.ItemNameinSecondLanguage;
                chkCanSell.Checked = Convert.ToBoolean(obj.CanSale);
                chkCanPurchase.Checked = Convert.ToBoolean(obj.CanPurchase);
                cbBatchCriteria.SelectedValue = obj.BatchCriteria;
                txtSecondName.Text = obj.ItemNameinSecondLanguage;
                chkFinishedGoods.Checked = obj.IsFinishedGood;
                chkRawMaterial.Checked = obj.isRawMaterial;
                ckbIsWeighingScale.Checked  = obj.IsWeighingScale;
                txtUnitQty.Text = obj.UnitQty.ToString();
                chkDetails.Checked = true;
           
                // Only items of type KIT show the button for kit raw materials; every other type
                // hides it.
                if (obj.ItemType == "KIT")
                {
                    btnKitRawmaterials.Visible = true;
                }

                else
                {
                    btnKitRawmaterials.Visible = false;
                }


                // Batches are loaded after the header fields because the batch binding uses
                // obj.ProductID.
                LoadProductBatches();

                // The hold status is fetched only when the database id value equals this literal.
                if (ZenbeVia.General.DBID_VALUE == "58")
                {
                    GetHoldSatusofSelectedItem();
                }
            }

            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Rebinds the batch grid and refreshes the controls that depend on it. In auto-barcode
        /// mode the grid is bound by the barcode typed in txtBarcodeForEdit; otherwise it is bound
        /// by obj.ProductID. The data source is cleared first so the new binding replaces the old
        /// one.
        /// </summary>
        private void LoadProductBatches()
        {
            dgvBatches.DataSource = null;
            if (!IsAutoBarcode)
            {
                new IxdeNex.Masters.Products().GridviewBind_ProductBatches(ref dgvBatches, obj.ProductID);
            }
            else
            {
                new IxdeNex.Masters.Products().GridviewBind_ProductBarcode(ref dgvBatches, txtBarcodeForEdit.Text);
            }
            // The flag is set before the first row is selected and the batch controls are loaded,
            // and it is not reset here.
            isLoadPrdBatch = true;
            if (dgvBatches.Rows.Count > 0)
            {
                // An empty grid leaves no row selected, and the batch and supplier-reference loads
                // below still run.
                dgvBatches.Rows[0].Selected = true;
            }
            LoadBatchDetailsToCOntrols();
            LoadSupplierReferenceCodeDetails();
        }

        /// <summary>
        /// Clears the main combos, sets batch criteria to the configured default and resets the
        /// multi-unit controls. When multi-rate is on, price categories are cached in dtPriceCat
        /// and Unit and PriceCategory entry columns are added to the rate grid before its columns
        /// are reordered.
        /// </summary>
        private void InitializeCombo()
        {

            cbItemName.SelectedIndex = -1;
            cbItemGroup.SelectedIndex = -1;
            cbUnit.SelectedIndex = -1;
            cbBatchCriteria.SelectedValue = ZenbeVia.Settings.InventorySettings.BatchCriteria;           
            // cbUnit was cleared just above, so within this call the copy into cbUnit1 is skipped
            // and unit 1 stays blank.
            InitializeMutiUnitCombo();
            if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
            {
                dtPriceCat = new IxdeNex.Masters.PriceCategory().LoadPriceCategory().Tables[0];
                dgvMRates.AddUserEntryColumns("Unit");
                dgvMRates.AddUserEntryColumns("PriceCategory");
                dgvMRates.SortDisplayOrderColumns();                
            }         
            cbWarehouse_Stock.RefreshWarehouse(true);
                   
            //############ enabling default supplier controls in case of EnableSupplierWiseItemCode = true  start
            if (InventorySettings.EnableSupplierWiseItemCode)
            {
                // The default supplier label and combo are shown only in supplier-wise code mode;
                // otherwise their visibility is left unchanged.
                lblDefaultSupplier.Visible = cbDefaultSupplier.Visible = true;
            }
            //############ enabling default supplier controls in case of EnableSupplierWiseItemCode = true  end
        }

        /// <summary>
        /// Hides ID and flag columns of the search grid and sets the widths of the visible ones.
        /// Every named column must exist in the bound search result, because the name lookup
        /// returns no column otherwise.
        /// </summary>
        private void SeteSearchedProductWidth()
        {

            dgvSearch.Columns["ProductID"].Visible = false;
            dgvSearch.Columns["Srno"].Width = 75;
            dgvSearch.Columns["PropertyID"].Visible = false;
            dgvSearch.Columns["ProductGroupID"].Visible = false;
            dgvSearch.Columns["vATClassID"].Visible = false;
            dgvSearch.Columns["TaxCategoryID"].Visible = false;
            dgvSearch.Columns["ProductCategoryID"].Visible = false;
            dgvSearch.Columns["UnitID"].Visible = false;
            dgvSearch.Columns["ProductNAme"].Width = 80;
            dgvSearch.Columns["INclusiveTax"].Visible = false;
            dgvSearch.Columns["BasicUnit"].Visible = false;
            dgvSearch.Columns["CanSale"].Visible = false;
            dgvSearch.Columns["Active"].Visible = false;
            dgvSearch.Columns["ItemTypeID"].Visible = false;
            dgvSearch.Columns["BatchCriteriaID"].Visible = false;
            dgvSearch.Columns["IsExcise"].Visible = false;
            dgvSearch.Columns["CanPurchase"].Visible = false;
            dgvSearch.Columns["PackValue"].Visible = false;
            dgvSearch.Columns["IsFinishedGood"].Visible = false;
            dgvSearch.Columns["isRawMaterial"].Visible = false;
            dgvSearch.Columns["ItemAlias"].Visible = false;
            dgvSearch.Columns["Hold"].Width = 50;
            dgvSearch.Columns["Stock"].Width = 75;
            dgvSearch.Columns["MinStock"].Width = 75;
            dgvSearch.Columns["MaxStock"].Width = 75;
        }

        /// <summary>
        /// Resets the ten unit control sets. Set 1 gets a blank quantity, and sets 2 to 10 get
        /// quantity "1" and a blank barcode. Remarks and prices are not cleared here, so they keep
        /// earlier values until LoadMultiUnits overwrites them. Unit 1 copies the basic unit when
        /// one is selected.
        /// </summary>
        private void InitializeMutiUnitCombo()
        {
            ///MULTI UNITS CONTROLS INITIALIZER
            cbUnit1.SelectedIndex = -1; txtUnit1.Text = "";
            cbUnit2.SelectedIndex = -1; txtUnit2.Text = "1"; txtBarcode2.Text = "";
            cbUnit3.SelectedIndex = -1; txtUnit3.Text = "1"; txtBarCode3.Text = "";
            cbUnit4.SelectedIndex = -1; txtUnit4.Text = "1"; txtBarCode4.Text = "";
            cbUnit5.SelectedIndex = -1; txtUnit5.Text = "1"; txtBarCode5.Text = "";
            cbUnit6.SelectedIndex = -1; txtUnit6.Text = "1"; txtBarCode6.Text = "";
            cbUnit7.SelectedIndex = -1; txtUnit7.Text = "1"; txtBarCode7.Text = "";
            cbUnit8.SelectedIndex = -1; txtUnit8.Text = "1"; txtBarCode8.Text = "";
            cbUnit9.SelectedIndex = -1; txtUnit9.Text = "1"; txtBarCode9.Text = "";
            cbUnit10.SelectedIndex = -1; txtUnit10.Text = "1"; txtBarCode10.Text = "";
            if (cbUnit.SelectedIndex > -1)
            {
                cbUnit1.SelectedValue = cbUnit.SelectedValue;
            }

            // The chained assignment sets the default purchase, report and sales unit combos to no
            // selection in one statement.
            cbDefPurchaseUnit.SelectedIndex = cbDefReportUnit.SelectedIndex = cbDefSalesUnit.SelectedIndex = -1;
        }

        #region  Events
        private void chkDetails_CheckedChanged(object sender, EventArgs e)
        {
            // The batch panel is visible exactly when Details is checked.
            if (chkDetails.Checked)
                pnlBatch.Visible = true;
            else
                pnlBatch.Visible = false;
        }

        #endregion

        /// <summary>
        /// Sets options that depend on the business type and then applies the saved display
        /// preferences. The weighing-scale checkbox appears only for the two scale business types.
        /// PLU export additionally needs a configured PLU path and automatic product codes. The
        /// location combo ends with no selection.
        /// </summary>
        private void frmItems_Load(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.BusinessType == "WithScale" || ZenbeVia.Settings.MainSettings.BusinessType == "WithScalePOS")
            {
                ckbIsWeighingScale.Visible = true;
                if (ZenbeVia.Settings.MainSettings.PLUPath != "" && ZenbeVia.General.PRODUCTCODE == "AUTO")
                {
                    btnPLUExport.Visible = true;
                }
            }
            else
            {
                ckbIsWeighingScale.Visible = false;
            }

            ReadProductDuplicationMsg();

            ShowProductDetailsAfterSave();
            ShowBlockConvertToUpperCase();
            ShowCalculateMarkupValue();
            ShowDisplayCostOption();
            cbLocation.SelectedIndex = -1;
        }
    }
}

/*
 * Copies the item-master form into the shared product object `obj`, stores it with SaveProducts
 * (new) or EditProducts (existing), and uses the resulting obj.ProductBatchID to write the
 * dependent data: an optional image file, the extra unit rows (through SaveUnits), the multi-rate
 * rows from dgvMRates and the supplier references. Edit first clears the batch's units and
 * multi-prices and then re-adds them. Save only inserts, and it writes multi-rates only when
 * AllowMultiRate is on. Both methods report failure by returning 0 and setting Msg. ClearControls
 * resets the form, with obj.ProductBatchID set to 0 and isEdit set to false, so the form is ready
 * for the next entry. Two helpers call stored procedures and discard any exception.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using Microsoft.SqlServer.Management.Smo.Agent;
using System.Net.NetworkInformation;
using static ZenbeVia.General;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        #region Public Function

        /// <summary>
        /// Writes the form back over an existing product, then rebuilds its units and
        /// price-category rates. Returns the ProductBatchID on success and 0 on any failure. Msg is
        /// set for the duplicate-name and no-rows cases and to the error text on any exception.
        /// </summary>
        private Int64 Edit()
        {
            // Any exception thrown while reading the controls or saving lands in the catch below.
            // Examples are a null SelectedValue, a non-numeric stock box, or an empty price box
            // inside SaveUnits. The method then returns 0 with the exception text in Msg.
            try
            {
                obj.ProductCode = txtCode.Text;
                obj.ProductName = cbItemName.Text;
                // Unless the block box is ticked, the stored name is upper-cased. For example,
                // "milk 1l" is stored as "MILK 1L".
                if (!chkBlockConverttoUppercase.Checked)
                {

                    obj.ProductName = cbItemName.Text.ToUpper();

                }

                obj.ProductGroupID = Convert.ToInt64(cbItemGroup.SelectedValue.ToString());
                obj.ProductCategoryID = Convert.ToInt64(cbCategory.SelectedValue.ToString());
                // Edit always marks the product active, whatever chkIsActive shows. Save reads the
                // checkbox instead.
                obj.IsActive = true;
                obj.BasicUnitID = Convert.ToInt64(cbUnit.SelectedValue.ToString());
                obj.TaxCategoryID = Convert.ToInt64(cbTaxCategory.SelectedValue.ToString());
                obj.ItemAlias = txtitemaliasname.Text;
                obj.ItemType = cbItemType.Text;
                // These three boxes are parsed without the "0" prefix used below, so an empty box
                // throws FormatException and the edit fails.
                obj.StockMax = Convert.ToDouble(txtMaximumStock.Text);
                obj.StockMin = Convert.ToDouble(txtMinimumStock.Text);
                obj.ReOrderQty = Convert.ToDouble(txtReOrderQty.Text);
                // Prefixing "0" makes an empty box parse as 0, and "12.5" becomes "012.5", which
                // is still 12.5. A leading minus, as in "0-5", does not parse and ends in the
                // catch.
                obj.OpeningStock = Convert.ToDouble("0" + txtOpStock.Text);
                obj.StdPurchasePrice = Convert.ToDouble("0" + txtPurPrice.Text);
                obj.StdSalesPrice = Convert.ToDouble("0" + txtSalesPrice.Text);
                obj.DisplayCost = Convert.ToDouble("0" + txtDisplayCost.Text);
                obj.BatchCriteria = cbBatchCriteria.SelectedValue.ToString();
                obj.CommodityCode = txtCommodity.Text;
                obj.HSNCode = txtHsnCode.Text;
                obj.ItemNameinSecondLanguage = txtSecondName.Text;
                obj.CanManufacture = true;
                obj.CanPurchase = chkCanPurchase.Checked;
                obj.CanSale = chkCanSell.Checked;
                obj.isRawMaterial = chkRawMaterial.Checked;
                obj.IsFinishedGood = chkFinishedGoods.Checked;
                obj.IsWeighingScale = ckbIsWeighingScale.Checked;
                obj.UnitQty = Convert.ToInt32("0" + txtUnitQty.Text);
                // Called after the direct assignments and before EditProducts, so whatever these
                // helpers put on obj is part of the write.
                SetProductsValues();
                SetProductBatchValues();
                // The branches below treat a positive count as success, -1 as a duplicate name and
                // 0 as nothing written.
                int count = obj.EditProducts();

                if (count > 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UseProductImages)
                    {
                        try
                        {
                            var image = ZenbeVia.Settings.InventorySettings.ProductImagePath;
                            // The file is named path\BRANCHID_ProductBatchID_edit.jpg, for example
                            // "1_205_edit.jpg" for branch 1 and batch 205. Errors such as an empty
                            // picture box are discarded, so a failed image write never fails the
                            // edit.
                            pbProduct.Image.Save(image + "\\" + ZenbeVia.General.BRANCHID + "_" + obj.ProductBatchID + "_edit" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    // The batch's unit rows are cleared and rebuilt in this order: the basic unit
                    // with factor 1, then the optional units through SaveUnits. The delete must
                    // come before any Save so that the rebuilt rows replace the old ones.
                    ProductUnits pu = new ProductUnits();
                    pu.ProductBatchID = obj.ProductBatchID;
                    pu.DeleteUnit();
                    if (Convert.ToInt64(cbUnit.SelectedValue) > 0)
                    {
                        // ProductUnitID is set to 0 so that each Save on this object is a fresh
                        // row.
                        pu.ProductUnitID = 0;
                        pu.ProductBatchID = obj.ProductBatchID;
                        pu.UnitID = Convert.ToInt32(cbUnit.SelectedValue);
                        pu.MultiFactor = 1;
                        pu.BarCode = "";
                        pu.UnitRemarks = txtUnitRemarks1.Text;
                        pu.SPrice = 0;
                        // MultiFactor was set to 1 just above, so the basic unit is always saved
                        // here.
                        if (pu.MultiFactor > 0)
                            pu.Save();
                    }

                    SaveUnits();


                    //for multi Rate
                    ProductPrices pbatch = new ProductPrices();
                    // The multi-prices are deleted first because every grid row is saved again
                    // below, whether or not AllowMultiRate is set.
                    pbatch.ProductBatchID = obj.ProductBatchID;
                    pbatch.DeleteMultiPrices();
                    for (int i = 0; i < dgvMRates.Rows.Count; i++)
                    {
                        pbatch.ProductMultiPriceID = 0;
                        // The "0" prefix turns a null cell into 0 and a cell holding 3 into "03",
                        // which is 3.
                        pbatch.PriceCategoryID = Convert.ToInt32("0" + dgvMRates.Rows[i].Cells["PriceCategoryID"].Value);
                        pbatch.ProductBatchID = obj.ProductBatchID;
                        pbatch.UnitID = Convert.ToInt32(dgvMRates.Rows[i].Cells["UnitID"].Value);
                        pbatch.PurchasePrice = Val(dgvMRates.Rows[i].Cells["PurchaseRate"].Value);
                        pbatch.SalesPrice = Val(dgvMRates.Rows[i].Cells["SalesRate"].Value);
                        pbatch.DiscountPerc = Val(dgvMRates.Rows[i].Cells["SalesDiscPerc"].Value);
                        // A row is skipped when purchase, sales and discount add up to 0 or less.
                        // For example, 0, 0, 0 is not saved, while 0, 45, 0 is.
                        if ((pbatch.PurchasePrice + pbatch.SalesPrice + pbatch.DiscountPerc) > 0)
                            pbatch.Save();
                    }
                    SaveProductSupplierReference();
                    // A user action is logged only when an auto barcode is shown. The log text
                    // carries the standard sales price and the prices in slots 2 and 3.
                    if (txtAutoBarcode.Text != "")
                        General.SaveUserActions("Updated  barcode=" + txtAutoBarcode.Text + " url= Std SPrice = " + txtSalesPrice.Text + " Dept Price=" + txtPrice2.Text + " Catlog Price=" + txtPrice3.Text, ZenbeVia.General.USERNAME, "", "");

                }
                else
                {
                    if (count == -1)
                    {
                        Msg = "Item name already exist\nEnter another name";
                        return 0;
                    }
                    else if (count == 0)
                    {
                        Msg = "Some problem in adding new item\nCheck all fields and try later";
                        return 0;
                    }
                }
                // Reached after a successful edit and returns the batch ID the child rows were
                // written under.
                return obj.ProductBatchID;
            }
            catch (Exception ex)
            {
                Msg = ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// Inserts a new product from the form and returns its ProductBatchID, or 0 on failure. Msg
        /// is set for a duplicate name or to the exception text.
        /// </summary>
        private Int64 Save()
        {
            try
            {
                int count;
                if (chkManual.Checked)
                    obj.ProductCode = txtCode.Text;
                else
                {
                    Products objs = new Products();
                    // The generated code is written back into txtCode so the user sees the code
                    // that was stored.
                    txtCode.Text = objs.generateproductcode();
                    obj.ProductCode = txtCode.Text;
                }
                obj.ProductName = cbItemName.Text;
                if (!chkBlockConverttoUppercase.Checked)
                {
                    obj.ProductName = cbItemName.Text.ToUpper();

                }
                obj.ProductGroupID = Convert.ToInt64(cbItemGroup.SelectedValue.ToString());
                obj.ProductCategoryID = Convert.ToInt64(cbCategory.SelectedValue.ToString());
                // Unlike Edit, the active flag here follows the checkbox.
                obj.IsActive = chkIsActive.Checked;
                obj.BasicUnitID = Convert.ToInt64(cbUnit.SelectedValue.ToString());
                obj.TaxCategoryID = Convert.ToInt64(cbTaxCategory.SelectedValue.ToString());
                obj.ItemAlias = txtitemaliasname.Text;
                obj.ItemType = cbItemType.Text;
                obj.StockMax = Convert.ToDouble(txtMaximumStock.Text);
                obj.StockMin = Convert.ToDouble(txtMinimumStock.Text);
                obj.ReOrderQty = Convert.ToDouble(txtReOrderQty.Text);
                obj.OpeningStock = Convert.ToDouble("0" + txtOpStock.Text);
                obj.StdPurchasePrice = Convert.ToDouble("0" + txtPurPrice.Text);
                obj.StdSalesPrice = Convert.ToDouble("0" + txtSalesPrice.Text);
                obj.DisplayCost = Convert.ToDouble("0" + txtDisplayCost.Text);
                obj.BatchCriteria = cbBatchCriteria.SelectedValue.ToString();
                obj.CommodityCode = txtCommodity.Text;
                obj.HSNCode = txtHsnCode.Text;
                obj.ItemNameinSecondLanguage = txtSecondName.Text;
                obj.CanManufacture = true;
                obj.CanPurchase = chkCanPurchase.Checked;
                obj.CanSale = chkCanSell.Checked;
                obj.isRawMaterial = chkRawMaterial.Checked;
                obj.IsFinishedGood = chkFinishedGoods.Checked;
                obj.IsWeighingScale = ckbIsWeighingScale.Checked;
                obj.UnitQty = Convert.ToInt32("0" + txtUnitQty.Text);
                SetProductsValues();
                SetProductBatchValues();
                count = obj.SaveProducts();


                // Runs after SaveProducts whether or not the insert succeeded.
                InitializationProductCode();

                // Only a positive count counts as success here, as in Edit.
                if (count > 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UseProductImages)
                    {
                        try
                        {
                            var image = ZenbeVia.Settings.InventorySettings.ProductImagePath;
                            // There is no "_edit" suffix, so a new item's image is "1_205.jpg" for
                            // branch 1 and batch 205. That name is separate from the file Edit
                            // writes.
                            pbProduct.Image.Save(image + "\\" + ZenbeVia.General.BRANCHID + "_" + obj.ProductBatchID + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception ex)
                        {

                        }
                    }

                    // The basic unit is not written here, only the optional slots; Edit writes the
                    // basic unit itself before calling SaveUnits.
                    SaveUnits();


                    // The product is new, so no delete is needed first. Every grid row is saved,
                    // including rows whose rates are all zero.
                    if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
                    {
                        ProductPrices pbatch = new ProductPrices();
                        for (int i = 0; i < dgvMRates.Rows.Count; i++)
                        {
                            pbatch.ProductMultiPriceID = 0;
                            pbatch.PriceCategoryID = Convert.ToInt32("0" + dgvMRates.Rows[i].Cells["PriceCategoryID"].Value);
                            pbatch.ProductBatchID = obj.ProductBatchID;
                            pbatch.UnitID = Convert.ToInt32(dgvMRates.Rows[i].Cells["UnitID"].Value);
                            pbatch.PurchasePrice = Val(dgvMRates.Rows[i].Cells["PurchaseRate"].Value);
                            pbatch.SalesPrice = Val(dgvMRates.Rows[i].Cells["SalesRate"].Value);
                            pbatch.DiscountPerc = Val(dgvMRates.Rows[i].Cells["SalesDiscPerc"].Value);
                            pbatch.Save();
                        }
                    }

                    SaveProductSupplierReference();
                    
                    return obj.ProductBatchID;
                }
                // Any non-positive count returns 0, but Msg is set here only for -1.
                if (count == -1)
                    Msg = "Item name already exist\nEnter another name";
                return 0;
            }
            catch (Exception ex)
            {
                Msg = ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// Writes optional unit slots 2 to 10 for obj.ProductBatchID, reusing one ProductUnits
        /// object and resetting ProductUnitID to 0 before each row. A slot is saved only when its
        /// unit combo value is above 0 and its factor above 0. For example, unit 4 with factor "12"
        /// is saved with MultiFactor 12, and a factor of 0 is skipped.
        /// </summary>
        private void SaveUnits()
        {
            ProductUnits pu = new ProductUnits();
            // Convert.ToInt64 on a null SelectedValue gives 0, so a slot with no unit chosen is
            // skipped.
            if (Convert.ToInt64(cbUnit2.SelectedValue) > 0)
            {
                pu.ProductUnitID = 0;
                pu.ProductBatchID = obj.ProductBatchID;
                pu.UnitID = Convert.ToInt32(cbUnit2.SelectedValue);
                pu.MultiFactor = Val(txtUnit2.Text);
                pu.BarCode = txtBarcode2.Text;
                pu.UnitRemarks = txtUnitRemarks2.Text;
                // The price is parsed without a "0" prefix, so an empty price box in a used slot
                // throws. This method does not catch it, so it reaches the caller's catch after
                // the product row is already written.
                pu.SPrice = Convert.ToDouble(txtPrice2.Text);
                if (pu.MultiFactor > 0)
                    pu.Save();
            }
            if (Convert.ToInt64(cbUnit3.SelectedValue) > 0)
            {
                pu.ProductUnitID = 0;
                pu.ProductBatchID = obj.ProductBatchID;
                pu.UnitID = Convert.ToInt32(cbUnit3.SelectedValue);
                pu.MultiFactor = Val(txtUnit3.Text);
                pu.BarCode = txtBarCode3.Text;
                pu.UnitRemarks = txtUnitRemarks3.Text;
                pu.SPrice = Convert.ToDouble(txtPrice3.Text);
                if (pu.MultiFactor > 0)
                    pu.Save();
            }
            if (Convert.ToInt64(cbUnit4.SelectedValue) > 0)
            {
                pu.ProductUnitID = 0;
                pu.ProductBatchID = obj.ProductBatchID;
                pu.UnitID = Convert.ToInt32(cbUnit4.SelectedValue);
                pu.MultiFactor = Val(txtUnit4.Text);
                pu.BarCode = txtBarCode4.Text;
                pu.UnitRemarks = txtUnitRemarks4.Text;
                pu.SPrice = Convert.ToDouble(txtPrice4.Text);
                if (pu.MultiFactor > 0)
                    pu.Save();
            }
            if (Convert.ToInt64(cbUnit5.SelectedValue) > 0)
            {
                pu.ProductUnitID = 0;
                pu.ProductBatchID = obj.ProductBatchID;
                pu.UnitID = Convert.ToInt32(cbUnit5.SelectedValue);
                pu.MultiFactor = Val(txtUnit5.Text);
                pu.BarCode = txtBarCode5.Text;
                pu.UnitRemarks = txtUnitRemarks5.Text;
                pu.SPrice = Convert.ToDouble(txtPrice5.Text);
                if (pu.MultiFactor > 0)
                    pu.Save();
            }
            if (Convert.ToInt64(cbUnit6.SelectedValue) > 0)
            {
                pu.ProductUnitID = 0;
                pu.ProductBatchID = obj.ProductBatchID;
                pu.UnitID = Convert.ToInt32(cbUnit6.SelectedValue);
                pu.MultiFactor = Val(txtUnit6.Text);
                pu.BarCode = txtBarCode6.Text;
                pu.UnitRemarks = txtUnitRemarks6.Text;
                pu.SPrice = Convert.ToDouble(txtPrice6.Text);
                if (pu.MultiFactor > 0)
                    pu.Save();
            }
            if (Convert.ToInt64(cbUnit7.SelectedValue) > 0)
            {
                pu.ProductUnitID = 0;
                pu.ProductBatchID = obj.ProductBatchID;
                pu.UnitID = Convert.ToInt32(cbUnit7.SelectedValue);
                pu.MultiFactor = Val(txtUnit7.Text);
                pu.BarCode = txtBarCode7.Text;
                pu.UnitRemarks = txtUnitRemarks7.Text;
                pu.SPrice = Convert.ToDouble(txtPrice7.Text);
                if (pu.MultiFactor > 0)
                    pu.Save();
            }
            if (Convert.ToInt64(cbUnit8.SelectedValue) > 0)
            {
                pu.ProductUnitID = 0;
                pu.ProductBatchID = obj.ProductBatchID;
                pu.UnitID = Convert.ToInt32(cbUnit8.SelectedValue);
                pu.MultiFactor = Val(txtUnit8.Text);
                pu.BarCode = txtBarCode8.Text;
                pu.UnitRemarks = txtUnitRemarks8.Text;
                pu.SPrice = Convert.ToDouble(txtPrice8.Text);
                if (pu.MultiFactor > 0)
                    pu.Save();
            }
            if (Convert.ToInt64(cbUnit9.SelectedValue) > 0)
            {
                pu.ProductUnitID = 0;
                pu.ProductBatchID = obj.ProductBatchID;
                pu.UnitID = Convert.ToInt32(cbUnit9.SelectedValue);
                pu.MultiFactor = Val(txtUnit9.Text);
                pu.BarCode = txtBarCode9.Text;
                pu.UnitRemarks = txtUnitRemarks9.Text;
                pu.SPrice = Convert.ToDouble(txtPrice9.Text);
                if (pu.MultiFactor > 0)
                    pu.Save();
            }
            if (Convert.ToInt64(cbUnit10.SelectedValue) > 0)
            {
                pu.ProductUnitID = 0;
                pu.ProductBatchID = obj.ProductBatchID;
                pu.UnitID = Convert.ToInt32(cbUnit10.SelectedValue);
                pu.MultiFactor = Val(txtUnit10.Text);
                pu.BarCode = txtBarCode10.Text;
                pu.UnitRemarks = txtUnitRemarks10.Text;
                pu.SPrice = Convert.ToDouble(txtPrice10.Text);
                if (pu.MultiFactor > 0)
                    pu.Save();
            }

        }
        #endregion

        /// <summary>
        /// Runs the stored procedure below with this batch ID and the current branch. Any exception
        /// is discarded, so the caller gets no sign that it failed.
        /// </summary>
        private void UpdateItemStdRateFromMultiRateGrid_Garrirel(Int64 n_productbatchid)
        {
            try
            {
                Object[,] spParms = new object[,] {{"@productbatchid", n_productbatchid},
                        {"@branchid", ZenbeVia.General.BRANCHID }};

                ZenbeVia.DB.ExecuteNonQuery_SP("[BRITEREL_SP_UpdateProductStdPriceFromMultyPriceRate]", spParms);
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Returns the scalar from the stored procedure as text. If the call throws, or returns
        /// null so that ToString throws, the result stays "".
        /// </summary>
        private string GetNextSystemGeneratedBarcode()
        {
            string barcode = "";
            try
            {
                barcode = ZenbeVia.DB.ExecuteScalar_SP("[BRITEREL_SP_GetNextSystemGeneratedBarcode]").ToString();
            }
            catch (Exception ex)
            {
            }
            return barcode;

        }
        /// <summary>
        /// Resets the form for a new item. It sets obj.ProductBatchID to 0, sets isEdit to false
        /// and disables Edit and Save, so any later write starts from a blank record.
        /// </summary>
        private void ClearControls()
        {
            PreviousCode = "";
            PrevBasicUnitID = 0;
            pbProduct.Image = null;
            obj.ProductBatchID = 0;
            btnEdit.Enabled = false;
            groupBox1.Enabled = true;
            cbItemName.Text = "";
            btnCreateNew.Enabled = false;
            // A TabIndex of 500 places the create-new button after the other controls in tab
            // order.
            btnCreateNew.TabIndex = 500;
            txtitemaliasname.Text = "";
            txtMaximumStock.Text = "0.00";
            txtMinimumStock.Text = "0.00";
            txtReOrderQty.Text = "0.00";
            btnSave.Enabled = false;
            btnUpdatePrice.Visible = false;
            txtOpStock.Text = "0.00";
            txtPurPrice.Text = "0.00";
            txtDisplayCost.Text = "0.00";
            txtMarkupPerc.Text = "0.00";
            txtSalesPrice.Text = "0.00";
            txtUnitQty.Text = "0";
            // This chained assignment sets every unit price box from slot 2 to slot 10 to "0.00".
            txtPrice3.Text = txtPrice2.Text = txtPrice3.Text =
            txtPrice4.Text = txtPrice5.Text = txtPrice6.Text =
            txtPrice7.Text = txtPrice8.Text = txtPrice9.Text = txtPrice10.Text = "0.00";
            txtMinSalesPrice.Text = "0.00";
            txtMrp.Text = "0.00";

            btnBarcode.Visible = false;

            txtSecondName.Text = "";
            txtitemaliasname.Text = "";
            txtBarcode2.Text = "";
            txtBarCode3.Text = "";
            txtBarCode3.Text = "";
            txtBarCode4.Text = "";
            txtBarCode5.Text = "";
            txtBarCode6.Text = "";
            txtBarCode7.Text = "";
            txtBarCode8.Text = "";
            txtBarCode9.Text = "";
            txtBarCode10.Text = "";

            lblUnit2.Text = "";
            lblUnit3.Text = "";
            lblUnit4.Text = "";
            lblUnit5.Text = "";
            lblUnit6.Text = "";
            lblUnit7.Text = "";
            lblUnit8.Text = "";
            lblUnit9.Text = "";
            lblUnit10.Text = "";

            txtManualBarcode.Text = "";

            txtUnitRemarks1.Text = txtUnitRemarks2.Text = txtUnitRemarks3.Text = txtUnitRemarks4.Text =
            txtUnitRemarks5.Text = txtUnitRemarks6.Text =
            txtUnitRemarks7.Text = txtUnitRemarks8.Text = txtUnitRemarks9.Text = txtUnitRemarks10.Text = "";

            // Each combo is reset to its first item only when it has items; setting SelectedIndex
            // 0 on an empty combo would throw.
            if (cbTaxCategory.Items.Count > 0)
                cbTaxCategory.SelectedIndex = 0;

            if (cbCategory.Items.Count > 0)
                cbCategory.SelectedIndex = 0;

            if (cbCategory.Items.Count > 0)
                cbCategory.SelectedIndex = 0;

            if (cbBatchCriteria.Items.Count > 0)
                cbBatchCriteria.SelectedIndex = 0;
            isEdit = false;
            chkFinishedGoods.Checked = true;
            chkRawMaterial.Checked = false;

            dgvBatches.ClearGridView();
            // Both load flags are cleared before InitializeMutiUnitCombo repopulates the unit
            // combos.
            isLoadPrdBatch = false;
            isUnitChanged = false;
            InitializeMutiUnitCombo();
            dgvMRates.Rows.Clear();
            // The default expiry date is the software date plus twenty years.
            dtpExpDate.Value = Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(20));
            // This runs after the index-0 reset above, so the configured batch criteria wins when
            // it matches an item in the list.
            cbBatchCriteria.SelectedValue = ZenbeVia.Settings.InventorySettings.BatchCriteria;
            tabItems.SelectedIndex = 0;
            if (chkManual.Checked)
            { txtCode.Focus(); }
            else
            {
                cbItemName.Focus();
            }
            chkFlavor.Checked = false;
            dgvSuppliers.RemoveAllRow();
            txtAutoBarcode.Text = "";
            // CheckInternetConnections runs on a new thread, so clearing the form does not wait
            // for it.
            System.Threading.Thread th = new System.Threading.Thread(CheckInternetConnections);
            th.Start();
        }

        /// <summary>
        /// Clears the form, then puts focus on the code box when codes are typed manually, and on
        /// the name box otherwise.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            if (chkManual.Checked)
            { txtCode.Focus(); }
            else
            {
                cbItemName.Focus();
            }
        }
    }
}

/*
 * Loads a product's saved details into the form by barcode, and handles several small controls
 * around it. LoadDet copies the first matching row into the shared obj, then calls the other
 * loaders and selects the matching batch row. Two checkbox options are saved to, and read back
 * from, one-line text files in the application's startup folder. Paired unit boxes convert a ratio
 * into its inverse as the user types. Other handlers switch the form into edit mode, style the
 * last row of the history grids, and show stock for each warehouse.
 */
using DevExpress.XtraReports.UI;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        #region Load Detials
        /// <summary>
        /// Sets IsAutoBarcode to true for the length of the load and clears it on both the normal
        /// and the exception path. Any failure, such as a failed conversion, ends the load quietly
        /// at the point where it happened.
        /// </summary>
        private void LoadDet()
        {
            try
            {
                // Nothing is cleared or loaded when the barcode box is empty.
                if (txtBarcodeForEdit.Text != "" && txtBarcodeForEdit.Text != null)
                {
                    // Clears the previous item first so that its values do not remain in fields
                    // the new row leaves untouched. isEdit stays false until the data is in place.
                    ClearControls();
                    isEdit = false;
                    IsAutoBarcode = true;
                    DataSet ds = new DataSet();
                    // The lookup takes no argument, so the barcode has to be set on obj before the
                    // call.
                    obj.MannualBarcode = txtBarcodeForEdit.Text;
                    ds = obj.LoadProductsUseringAutobarcode();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first returned row is used. Each value passes through ToString,
                        // so a database null becomes "" and the numeric or boolean conversion
                        // throws, which ends the load in the catch.
                        obj.ProductID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductID"].ToString());
                        obj.ProductCode = ds.Tables[0].Rows[0]["ProductCode"].ToString();
                        obj.ProductName = ds.Tables[0].Rows[0]["ProductName"].ToString();
                        obj.ProductGroupID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductGroupID"].ToString());
                        obj.ProductCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["CategoryID"].ToString());
                        obj.BasicUnitID = Convert.ToInt64(ds.Tables[0].Rows[0]["BasicUnitID"].ToString());
                        PrevBasicUnitID = obj.BasicUnitID;
                        obj.StockMin = Convert.ToDouble(ds.Tables[0].Rows[0]["StockMin"].ToString());
                        obj.StockMax = Convert.ToDouble(ds.Tables[0].Rows[0]["StockMax"].ToString());
                        obj.IsActive = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsActive"].ToString());
                        obj.ReOrderLevel = Convert.ToDouble(ds.Tables[0].Rows[0]["ReOrderLevel"].ToString());
                        obj.ReOrderQty = Convert.ToDouble(ds.Tables[0].Rows[0]["ReOrderQty"].ToString());
                        obj.CanSale = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanSale"].ToString());
                        obj.CanPurchase = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanPurchase"].ToString());
                        obj.CanManufacture = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanManufacture"].ToString());
                        obj.ItemAlias = ds.Tables[0].Rows[0]["ItemAlias"].ToString();
                        obj.CommodityCode = ds.Tables[0].Rows[0]["CommodityCode"].ToString();
                        obj.TaxCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["TaxCategoryID"].ToString());
                        obj.ItemType = ds.Tables[0].Rows[0]["ItemType"].ToString();
                        obj.BatchCriteria = ds.Tables[0].Rows[0]["BatchCriteria"].ToString();
                        obj.HSNCode = ds.Tables[0].Rows[0]["HSNCode"].ToString();
                        obj.ItemNameinSecondLanguage = ds.Tables[0].Rows[0]["Language2ItemName"].ToString();
                        obj.isRawMaterial = Convert.ToBoolean(ds.Tables[0].Rows[0]["isRawMaterial"].ToString());
                        obj.IsFinishedGood = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsFinishedGood"].ToString());
                        obj.IsWeighingScale= Convert.ToBoolean(ds.Tables[0].Rows[0]["IsWeighingScale"].ToString());


                        // Edit mode is switched on only after obj is filled, because
                        // LoadItemDetails and the optional multi-unit and multi-rate loaders run
                        // next.
                        btnBarcode.Visible = true;
                        isEdit = true;
                        isCloseForm = false;
                        LoadItemDetails();
                        if (ZenbeVia.Settings.InventorySettings.AllowMultiunits)
                            LoadMultiUnits();
                        if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
                        {
                            LoadMultiRates();
                        }
                        tabItems.SelectedTab = tpDetails;
                        dgvSearch.DataSource = null;
                    }
                    // Runs even when no product was found. It picks the first batch row whose auto
                    // barcode contains the typed text, ignoring case. The current cell is placed
                    // in the first displayed scrolling column so that it is a visible cell. A null
                    // cell value throws into the catch.
                    for (int i = 0; i < dgvBatches.Rows.Count; i++)
                        if (dgvBatches.Rows[i].Cells["dgvtxtAutoBarcode"].Value.ToString().ToUpper().Contains(txtBarcodeForEdit.Text.ToUpper()))
                        {
                            dgvBatches.CurrentCell = dgvBatches[dgvBatches.FirstDisplayedScrollingColumnIndex, i];
                            break;
                        }

                }
                IsAutoBarcode = false;
            }
            catch (Exception)
            {
                IsAutoBarcode = false;
            }
        }
        #endregion
        #region Show product details after save
        /// <summary>
        /// Overwrites the file with "True" or "False". Any write error is ignored, so the setting
        /// is then not kept.
        /// </summary>
        private void chkShowProductDetailsAfterSave_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                StreamWriter writer = new StreamWriter(Application.StartupPath + "\\ProductDetailsAfterSaveConfig.txt");
                writer.WriteLine(chkShowProductDetailsAfterSave.Checked.ToString());
                writer.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads only the first line. A missing file or text other than True or False leaves the
        /// checkbox unchanged.
        /// </summary>
        private void ShowProductDetailsAfterSave()
        {
            try
            {
                string checkVal = "";
                StreamReader reader = new StreamReader(Application.StartupPath + "\\ProductDetailsAfterSaveConfig.txt");
                checkVal = reader.ReadLine();
                reader.Close();
                chkShowProductDetailsAfterSave.Checked = Convert.ToBoolean(checkVal);
            }
            catch (Exception)
            {
            }
        }
        #endregion
        /// <summary>
        /// Does nothing without the edit right.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (UserRights.HasEditRight(ZenbeVia.UserRights.frmItems))
            {
                isEdit = true;
                btnSave.Enabled = true;
                groupBox1.Enabled = true;
                btnEdit.Enabled = false;
                // When prices are kept per branch and master entry is not maintained, only the
                // price may change. Save is swapped for Update Price, and the batch panel, item
                // fields, extra units and extra barcodes are locked.
                if (ZenbeVia.Settings.MainSettings.UseBranchWiseSalesPrice && !ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
                {
                    btnSave.Visible = false;
                    btnUpdatePrice.Visible = true;
                    btnUpdatePrice.Enabled = true;
                    pnlBatch.Enabled = false;
                    txtCode.Enabled = cbItemName.Enabled = cbItemGroup.Enabled = cbUnit.Enabled = false;
                    txtManualBarcode.Enabled = txtSecondName.Enabled = cbTaxCategory.Enabled = cbItemType.Enabled = false;
                    cbBatchCriteria.Enabled = chkBatchCriteria.Enabled = cbItemGroup.Enabled = cbUnit.Enabled = false;
                    cbUnit2.Enabled = cbUnit3.Enabled = cbUnit4.Enabled = cbUnit5.Enabled = cbUnit6.Enabled = cbUnit7.Enabled = cbUnit8.Enabled = cbUnit9.Enabled = cbUnit10.Enabled = false;
                    txtUnit2.Enabled = txtUnit3.Enabled = txtUnit4.Enabled = txtUnit5.Enabled = txtUnit6.Enabled = txtUnit7.Enabled = txtUnit8.Enabled = txtUnit9.Enabled = txtUnit10.Enabled = false;
                    txtInvUnit2.Enabled = txtInvUnit3.Enabled = txtInvUnit4.Enabled = txtInvUnit5.Enabled = txtInvUnit6.Enabled = txtInvUnit7.Enabled = txtInvUnit8.Enabled = txtInvUnit9.Enabled =txtInvUnit10.Enabled = false;
                    txtBarcode2.Enabled = txtBarCode3.Enabled = txtBarCode4.Enabled = txtBarCode5.Enabled = txtBarCode6.Enabled = txtBarCode7.Enabled = txtBarCode8.Enabled = txtBarCode9.Enabled = txtBarCode10.Enabled = false;
                }
            }
        }

        private void dgvSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnTaxCategory_Click(object sender, EventArgs e)
        {
        }

        private void cbItemName_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Uses the same save pattern as the product-details option, with a separate file.
        /// </summary>
        private void chkBlockConverttoUppercase_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter writer = new StreamWriter(Application.StartupPath + "\\BlockConvertToUpperCaseConfig.txt");
                writer.WriteLine(chkBlockConverttoUppercase.Checked.ToString());
                writer.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Leaves the checkbox as it is when the file is missing or its first line does not parse.
        /// </summary>
        private void ShowBlockConvertToUpperCase()
        {
            try
            {
                string checkVal = "";
                StreamReader reader = new StreamReader(Application.StartupPath + "\\BlockConvertToUpperCaseConfig.txt");
                checkVal = reader.ReadLine();
                reader.Close();
                chkBlockConverttoUppercase.Checked = Convert.ToBoolean(checkVal);
            }
            catch (Exception)
            {

            }
        }
        
        private void txtInvUnit5_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // An empty box throws and is ignored by the catch, so the test passes only for a
                // positive whole number. The value used is the typed digits, e.g. "5" gives
                // 1/5 = 0.2.
                if (Convert.ToInt32(txtInvUnit5.Text) > 0)
                {
                    txtUnit5.Text = Math.Round((Convert.ToDecimal(1 / Convert.ToDouble(txtInvUnit5.Text))), 6).ToString();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Works the same way as the unit 5 handler: "8" gives 0.125, while "0" or any non-integer
        /// text changes nothing.
        /// </summary>
        private void txtInvUnit6_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(txtInvUnit6.Text) > 0)
                {
                    txtUnit6.Text = Math.Round((Convert.ToDecimal(1 / Convert.ToDouble(txtInvUnit6.Text))), 6).ToString();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills the inverse box from the ratio, rounded to 2 places: "0.3" gives 3.33. This
        /// differs from the inverse-to-ratio direction, which keeps 6 places. Because KeyUp fires
        /// only on keystrokes, setting the other box's Text does not trigger its handler back.
        /// </summary>
        private void txtUnit4_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

                // Non-numeric or empty text throws and is ignored. Zero and negative values leave
                // the inverse box unchanged.
                if (Convert.ToDouble(txtUnit4.Text) > 0)
                {
                    double d = 0;
                    d = (1 / Convert.ToDouble(txtUnit4.Text));
                    txtInvUnit4.Text = Math.Round(Convert.ToDecimal(d), 2).ToString();
                }


            }
            catch (Exception)
            {
            }
        }

        private void txtUnit5_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // For example, "4" gives 0.25 in txtInvUnit5.
                if (Convert.ToDouble(txtUnit5.Text) > 0)
                {
                    double d = 0;
                    d = (1 / Convert.ToDouble(txtUnit5.Text));
                    txtInvUnit5.Text = Math.Round(Convert.ToDecimal(d), 2).ToString();
                }

            }
            catch (Exception)
            {

            }
        }

        private void txtUnit6_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txtUnit6.Text) > 0)
                {
                    double d = 0;
                    d = (1 / Convert.ToDouble(txtUnit6.Text));
                    txtInvUnit6.Text = Math.Round(Convert.ToDecimal(d), 2).ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The last row of the sales, purchase and stock grids is drawn in bold red in the form's
        /// own font. This runs only when the grid has rows, so indexing Count - 1 is never done on
        /// an empty grid.
        /// </summary>
        private void frmItems_Shown(object sender, EventArgs e)
        {
            if (dgvSales.Rows.Count > 0)
            {
                dgvSales.Rows[dgvSales.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvSales.Rows[dgvSales.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            }



            if (dgvPurchase.Rows.Count > 0)
            {
                dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            }


            if (dgvStock.Rows.Count > 0)
            {
                dgvStock.Rows[dgvStock.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvStock.Rows[dgvStock.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            }

            // Sales price entry is disabled when the database ID setting is "1".
            if (General.DBID_VALUE == "1")
            {
                this.txtSalesPrice.Enabled = false;
            }

            // The internet check runs on its own thread, so Shown returns without waiting. The
            // thread is not set as a background thread.
            System.Threading.Thread AKS = new System.Threading.Thread(CheckInternetConnections);
            AKS.Start();
        }

        private void chkWarehouseStk_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWarehouseStk.Checked)
                cbWarehouse_Stock.Enabled = true;
            else
                cbWarehouse_Stock.Enabled = false;
        }

        /// <summary>
        /// -1 is passed when warehouse filtering is off. When the checkbox is on but nothing is
        /// selected, the null SelectedValue converts to 0.
        /// </summary>
        private void btnShowStock_Click(object sender, EventArgs e)
        {
            int WareHouseID = -1;
            if (chkWarehouseStk.Checked)
                WareHouseID = Convert.ToInt32(cbWarehouse_Stock.SelectedValue);
            else
                WareHouseID = -1;
            ItemStockSummary(WareHouseID);
        }

        /// <summary>
        /// Queries only while the panel is visible, so a click that hides the panel runs no lookup.
        /// </summary>
        private void LoadWarehouseStock()
        {
            try
            {
                if (pnlWarehousewiseStock.Visible)
                {
                    DataSet dsWarehouseWiseStock = new DataSet();
                    long ProductID = 0;
                    // The key comes from the current batch row's AutoBarcode cell parsed as a
                    // long. When there is no current row, the call throws and is ignored.
                    ProductID = Convert.ToInt64(dgvBatches.CurrentRow.Cells["AutoBarcode"].Value.ToString());
                    dsWarehouseWiseStock = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWiseUsingAutobarcode(ProductID);
                    // An empty result leaves the grid bound to whatever it showed before.
                    if (dsWarehouseWiseStock.Tables.Count > 0)
                        if (dsWarehouseWiseStock.Tables[0].Rows.Count > 0)
                        {
                            dgvWarehouseWiseStock.DataSource = dsWarehouseWiseStock.Tables[0];
                            dgvWarehouseWiseStock.Columns["warehousename"].Visible = false;
                        }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The visibility is flipped before loading because LoadWarehouseStock checks it. That
        /// method catches its own errors, so this catch covers only the toggle.
        /// </summary>
        private void btnWarehouseSingleShort_Click(object sender, EventArgs e)
        {
            try
            {
                pnlWarehousewiseStock.Visible = !pnlWarehousewiseStock.Visible;
                LoadWarehouseStock();
            }
            catch (Exception)
            {
                pnlWarehousewiseStock.Visible = false;
            }
        }

        /// <summary>
        /// Each click opens a new, non-modal window.
        /// </summary>
        private void btnPOSFastMovingitem_Click(object sender, System.EventArgs e)
        {
            frmPOSFastMovingItems fst = new frmPOSFastMovingItems();
            fst.Show();
        }
    }
}

/*
 * Resolves what was typed or scanned into the current row of the sales-returns grid and fills that
 * row with the product's details, or clears it. The input is tried in a fixed order: product code,
 * then barcode, secondary and unit barcodes, name, then a decode of a weighing-scale barcode, and
 * finally a lookup by unit barcode. A single match fills the row's unit, conversion factor, price,
 * quantity, discount, tax and margin, in that order, with later price sources overwriting earlier
 * ones. Several matches open a batch chooser instead, and no match may open the search popup. The
 * grid's auto summary is turned off while cells are written, and focus then moves to the next cell
 * to edit.
 */
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Media;
using System.Web.Services;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {

        void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Conversion factor from the matched unit to the base unit. It stays 0 unless a unit
            // match sets it, and the price steps below multiply by it only when it is positive.
            Double dDoValue = 0;
            DataView dvwProducts = new DataView();
            // These hold the quantity and price decoded from a weighing-scale barcode. Each stays
            // 0 unless one of the decode branches below fills it, and 0 means the value is not
            // applied to the row.
            double dWeighingScaleQty = 0;
            double dWeighingScalePrice = 0;
            // Raw barcode text, kept apart from the cell so the weighing-scale decode can rewrite
            // it through ref and write the result back.
            string sMainBarcode = dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].FormattedValue.ToString();
            string sProductCode = "";

            // An empty product code cell falls back to the barcode text, so the query below always
            // gets a code to search with.
            sProductCode = dgvInventory.CurrentRow.Cells[dgvInvProductCode.Name].FormattedValue.ToString();
            if (sProductCode == "")
                sProductCode = dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].FormattedValue.ToString();

            // Warehouse 1 is used unless warehouses are maintained. Prefixing "0" makes an empty
            // or null selection parse as 0, and "3" becomes "03", which is 3.
            Int64 lWarehouseID = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) lWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            // With multi-warehouse billing, a positive warehouse ID stored in the row's Tag takes
            // priority over the combo box. A missing Tag gives 0 and leaves the earlier value in
            // place.
            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[dgvInvMultiWarehouseID.Name].Tag) > 0)
                {
                    lWarehouseID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[dgvInvMultiWarehouseID.Name].Tag);
                }
            }
            // One query fetches the candidate rows for this voucher type and warehouse. All the
            // RowFilter steps below narrow this same view in memory instead of querying again.
            dvwProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].FormattedValue.ToString(), sProductCode, lWarehouseID, VOUCHERTYPE, false).DefaultView;
            // The summary is switched off while the row's cells are written one by one, and the
            // saved value is put back once the single-match path completes.
            bool bShowAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            // In barcode mode the text is compared as a number through Val. In product-code mode
            // it is compared as quoted text with apostrophes doubled, so O'Neil becomes 'O''Neil'
            // and the filter expression stays valid.
            if (!UseProductCode)
            {
                dvwProducts.RowFilter = "ProductCode=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value.ToString());
            }
            else
            {
                dvwProducts.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells[dgvInvProductCode.Name].Value.ToString().Replace("'", "''") + "'";
            }

            DataTable dtblProducts = dvwProducts.ToTable();

            // Only in product-code mode does a miss open the search popup at once, and only when
            // the popup setting is on and txtData holds text. The method then returns with the row
            // untouched.
            if (UseProductCode && dtblProducts.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {


                    ShowProductSearchPopupWindow("ProductCode");
                    return;
                }
            }

            // Each fallback below runs only while nothing has matched yet, so the first column
            // that matches wins. The flags record which column matched, because later steps choose
            // the unit and the price by them.
            bool bProductFoundByBarcode = false;
            if (dtblProducts.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "Barcode='" + dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value.ToString().Replace("'", "''") + "'";
                dtblProducts = dvwProducts.ToTable();

                if (dtblProducts.Rows.Count > 0) bProductFoundByBarcode = true;
            }

            // A match on SecondaryBarcode or Product2Barcode means the scan names the product's
            // first unit, not its default unit.
            bool bUnitFoundInProductFoundByOtherBarcode = false;
            if (dtblProducts.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "SecondaryBarcode='" + dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value.ToString().Replace("'", "''") + "'";
                dtblProducts = dvwProducts.ToTable();

                if (dtblProducts.Rows.Count > 0) bUnitFoundInProductFoundByOtherBarcode = true;
            }

            if (dtblProducts.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "Product2Barcode='" + dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value.ToString().Replace("'", "''") + "'";
                dtblProducts = dvwProducts.ToTable();

                if (dtblProducts.Rows.Count > 0) bUnitFoundInProductFoundByOtherBarcode = true;
            }

            // A match on Product2UnitBarCode or ProductCode sets the second flag, which later
            // reads the unit factor from FirstUnitToLastUnit_Inverse.
            bool bUnitFoundInProductFoundByOtherBarcode2 = false;
            if (dtblProducts.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "Product2UnitBarCode='" + dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value.ToString().Replace("'", "''") + "'";
                dtblProducts = dvwProducts.ToTable();

                if (dtblProducts.Rows.Count > 0) bUnitFoundInProductFoundByOtherBarcode2 = true;
            }

            if (dtblProducts.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value.ToString().Replace("'", "''") + "'";
                dtblProducts = dvwProducts.ToTable();

                if (dtblProducts.Rows.Count > 0) bUnitFoundInProductFoundByOtherBarcode2 = true;
            }

            // Matching by exact name is the last filter on the view, and it sets no unit flag, so
            // the product's default unit is used.
            if (dtblProducts.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "Name='" + dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value.ToString().Replace("'", "''") + "'";
                dtblProducts = dvwProducts.ToTable();
            }

            // With exactly one row, the flags are set by comparing unit IDs. If Product1Unit
            // equals Product2Unit the first flag is set, and if it equals Product3Unit the second
            // flag is set, so both can end up true.
            if (dtblProducts.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value.ToString().Replace("'", "''") + "'";
                dtblProducts = dvwProducts.ToTable();
                if (dtblProducts.Rows.Count == 1)
                {
                    if (Convert.ToInt32(dtblProducts.Rows[0]["Product1Unit"].ToString()) == Convert.ToInt32(dtblProducts.Rows[0]["Product2Unit"].ToString()))
                    {
                        bUnitFoundInProductFoundByOtherBarcode = true;
                    }
                    if (Convert.ToInt32(dtblProducts.Rows[0]["Product1Unit"].ToString()) == Convert.ToInt32(dtblProducts.Rows[0]["Product3Unit"].ToString()))
                    {
                        bUnitFoundInProductFoundByOtherBarcode2 = true;
                    }
                }
            }

            // Weighing-scale barcodes are decoded only when nothing matched and the business type
            // is Grocery or Pharmacy. The first branch whose length, setting and prefix all fit is
            // used, so the checks must keep this order.
            if (dtblProducts.Rows.Count == 0 && !bProductFoundByBarcode
                && (ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.BusinessType) == (Int32)ZenbeVia.Settings.BusinessTypes.Grocery
                || ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.BusinessType) == (Int32)ZenbeVia.Settings.BusinessTypes.Pharmacy
                ))
            {
                // The configured-type branches below apply only to 13-character codes. The
                // prefix-based branches after them are used when the configured type matches none
                // of these.
                if (sMainBarcode.Length == 13 && ZenbeVia.General.Val(ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType) == (int)ZenbeVia.Settings.WeighingBarcodeTypes.Prefix2Digit)
                {
                    ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref sMainBarcode, ref dWeighingScaleQty, true);
                    dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = sMainBarcode;
                }
                else if (sMainBarcode.Length == 13 && ZenbeVia.General.Val(ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType) == (int)ZenbeVia.Settings.WeighingBarcodeTypes.Prefix2DigitPrice)
                {
                    // Each price-type decode sets the quantity to 1 when the helper leaves it at
                    // 0, so a price-only label still adds one item.
                    ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref sMainBarcode, ref dWeighingScalePrice, true, ref dWeighingScaleQty);
                    if (dWeighingScaleQty == 0) dWeighingScaleQty = 1;
                    dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = sMainBarcode;
                }
                else if (sMainBarcode.Length == 13 && ZenbeVia.General.Val(ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType) == (int)ZenbeVia.Settings.WeighingBarcodeTypes.Auto)
                {
                    // In Auto mode the first digit chooses the decoder: 0 to 5 decodes quantity, 6
                    // to 9 decodes price. A non-digit first character throws, the exception is
                    // swallowed and the type stays 0, so a code starting with "A" takes the
                    // quantity path.
                    int iBarcodeType = 0;
                    try
                    {
                        iBarcodeType = Convert.ToInt32(sMainBarcode.Substring(0, 1));
                    }
                    catch (Exception ex)
                    {

                    }
                    if (iBarcodeType >= 0 && iBarcodeType < 6)
                    {
                        ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref sMainBarcode, ref dWeighingScaleQty, true);
                        dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = sMainBarcode;
                    }
                    else if (iBarcodeType >= 6 && iBarcodeType < 10)
                    {
                        ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref sMainBarcode, ref dWeighingScalePrice, true, ref dWeighingScaleQty);
                        if (dWeighingScaleQty == 0) dWeighingScaleQty = 1;
                        dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = sMainBarcode;
                    }

                }
                else if (sMainBarcode.Length == 13 && ZenbeVia.General.Val(ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType) == (int)ZenbeVia.Settings.WeighingBarcodeTypes.WithoutStartBit)
                {
                    ZenbeVia.General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref sMainBarcode, ref dWeighingScalePrice, true, ref dWeighingScaleQty);
                    if (dWeighingScaleQty == 0) dWeighingScaleQty = 1;
                    dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = sMainBarcode;
                }
                else if (sMainBarcode.Length == 14 && sMainBarcode.Substring(0, 3) == "209")
                {
                    ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref sMainBarcode, ref dWeighingScaleQty, false);
                    dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = sMainBarcode;
                }
                else if (sMainBarcode.Length == 14 && sMainBarcode.Substring(0, 2) == "21")
                {
                    ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref sMainBarcode, ref dWeighingScalePrice, false, ref dWeighingScaleQty);
                    if (dWeighingScaleQty == 0) dWeighingScaleQty = 1;
                    dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = sMainBarcode;
                }
                else if (sMainBarcode.Length == 13 && sMainBarcode.Substring(0, 2) == "27")
                {
                    ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref sMainBarcode, ref dWeighingScaleQty, false);
                    dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = sMainBarcode;
                }
                else if (sMainBarcode.Length == 13 && sMainBarcode.Substring(0, 1) == "0")
                {
                    ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref sMainBarcode, ref dWeighingScalePrice, false, ref dWeighingScaleQty);
                    if (dWeighingScaleQty == 0) dWeighingScaleQty = 1;
                    dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = sMainBarcode;
                }
                else if (sMainBarcode.Length > 14 && sMainBarcode.Substring(0, 2) == "27")
                {
                    ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref sMainBarcode, ref dWeighingScalePrice, false, ref dWeighingScaleQty);
                    if (dWeighingScaleQty == 0) dWeighingScaleQty = 1;
                    dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = sMainBarcode;
                }


                // The catalogue is queried again with the barcode the decoder wrote back into the
                // cell. No RowFilter is applied this time, so every row returned counts as a
                // match.
                dvwProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].FormattedValue.ToString(), sProductCode, lWarehouseID, VOUCHERTYPE, false).DefaultView;
                dtblProducts = dvwProducts.ToTable();

                // When only weighing-scale items may be scanned, a product whose W_S_I flag is
                // false is rejected. The cell and txtData are cleared, and BeepStop.wav is played
                // from the current directory with any playback error ignored.
                if (ZenbeVia.Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems && dtblProducts.Rows.Count == 1)
                {
                    if (!Convert.ToBoolean(dtblProducts.Rows[0]["W_S_I"].ToString()))
                    {
                        dgvInventory.CurrentCell.Value = "";
                        txtData.Text = "";

                        try
                        {
                            SoundPlayer objSound = new SoundPlayer(Environment.CurrentDirectory.ToString() + "\\BeepStop.wav");
                            objSound.Play();
                        }
                        catch (Exception ex) { }
                        return;
                    }
                }
            }

            bool bUnitFound = false;
            // The last lookup treats the text as a barcode of a specific unit. Exactly one hit
            // supplies the unit's DOValue as the conversion factor, while several hits return at
            // once and leave the row unchanged.
            if (dtblProducts.Rows.Count == 0 && dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].FormattedValue.ToString() != "")
            {
                dtblProducts = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());

                if (dtblProducts.Rows.Count == 1)
                {
                    dDoValue = ZenbeVia.General.Val(dtblProducts.Rows[0]["DOValue"].ToString());
                    bUnitFound = true;

                }
                else if (dtblProducts.Rows.Count > 1)
                {
                    return;
                }
            }

            // A barcode-mode miss that reaches this point opens the search popup, again only when
            // txtData holds text. Without the popup, the empty-result branch at the end clears the
            // row.
            if (dtblProducts.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("Barcode");
                    return;
                }
            }


            // Several candidates are shown in the batch grid, captioned with the first row's
            // product code and barcode, for example "P001 / 890123".
            if (dtblProducts.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtblProducts.Rows[0]["ID"].ToString()), dtblProducts.Rows[0]["ProductCode"].ToString() + " / " + dtblProducts.Rows[0]["Barcode"].ToString());

            }
            else if (dtblProducts.Rows.Count == 1)
            {

                // The single-match path starts by copying the product's identity and its default
                // sale unit, and also records the base unit (Unit1) that later unit overrides
                // refer to.
                dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = dtblProducts.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvProductCode.Name].Value = dtblProducts.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvName.Name].Value = dtblProducts.Rows[0]["Name"].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvProductID.Name].Value = dtblProducts.Rows[0]["ID"].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvStockIn.Name].Value = dtblProducts.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvStockInID.Name].Value = dtblProducts.Rows[0]["UnitID"].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvBaseUnit.Name].Value = dtblProducts.Rows[0]["Unit1"].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvBaseUnitID.Name].Value = dtblProducts.Rows[0]["Unit1ID"].ToString();
                dgvInventory.CurrentRow.Cells[dgvInvRackLocation.Name].Value = dtblProducts.Rows[0]["RackLocation"].ToString();

                // When the scan named the first unit, the row switches to Unit1 and takes its
                // factor from DoValue_Unit1. The price cell is seeded from PurchaseRate_Unit1, and
                // the rate step below may replace it.
                if (bUnitFoundInProductFoundByOtherBarcode)
                {
                    dgvInventory.CurrentRow.Cells[dgvInvStockIn.Name].Value = dtblProducts.Rows[0]["Unit1"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvStockInID.Name].Value = dtblProducts.Rows[0]["Unit1ID"].ToString();
                    dDoValue = Convert.ToDouble(ZenbeVia.General.Val(dtblProducts.Rows[0]["DoValue_Unit1"].ToString()));
                    dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = ZenbeVia.General.Val(dtblProducts.Rows[0]["PurchaseRate_Unit1"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                if (bUnitFoundInProductFoundByOtherBarcode2)
                {
                    dgvInventory.CurrentRow.Cells[dgvInvStockIn.Name].Value = dtblProducts.Rows[0]["Unit1"].ToString();
                    dgvInventory.CurrentRow.Cells[dgvInvStockInID.Name].Value = dtblProducts.Rows[0]["Unit1ID"].ToString();
                    dDoValue = Convert.ToDouble(ZenbeVia.General.Val(dtblProducts.Rows[0]["FirstUnitToLastUnit_Inverse"].ToString()));
                    dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = ZenbeVia.General.Val(dtblProducts.Rows[0]["PurchaseRate_Unit1"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                }

                // A unit-barcode match with a positive unit SalesPrice uses that price directly.
                if (bUnitFound && ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // The default quantity of 1 fills only an empty cell, so a quantity already typed
                // is kept. A decoded weighing-scale quantity then overwrites either one.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells[dgvInvQty.Name].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[dgvInvQty.Name].Value = "1";
                    }
                }

                if (dWeighingScaleQty > 0) dgvInventory.CurrentRow.Cells[dgvInvQty.Name].Value = dWeighingScaleQty.ToString();
                // Stock is queried only when its column is visible, which avoids an extra database
                // call per row.
                if (dgvInventory.Columns[dgvInvCurStock.Name].Visible)
                {
                    dgvInventory.CurrentRow.Cells[dgvInvCurStock.Name].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[dgvInvProductID.Name].Value.ToString(), lWarehouseID.ToString());
                }

                //Calc Rate
                if (bUnitFoundInProductFoundByOtherBarcode)
                {
                    if (ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice_Unit1"].ToString()) == 0)
                    {
                        if (dDoValue > 0)
                        {
                            dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = (ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice"].ToString()) * dDoValue);
                        }
                    }
                }
                else if (bUnitFoundInProductFoundByOtherBarcode2)
                {
                    if (ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice_Unit1"].ToString()) == 0)
                    {
                        if (dDoValue > 0)
                        {
                            dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = (ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice"].ToString()) * dDoValue);
                        }
                    }
                }
                else
                {
                    // Without a unit flag, the price comes from a positive unit-barcode price
                    // first, then from SalesPrice multiplied by the factor, and otherwise from
                    // SalesPrice_Unit1 formatted as shown.
                    if (bUnitFound && ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice"].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else if (dDoValue > 0)
                    {
                        double dUnitconversion = ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice"].ToString());
                        dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = dUnitconversion * dDoValue;
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice_Unit1"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }

                // An alternate sale unit (AC_Unit1ID) replaces the default only when no barcode or
                // unit match has already chosen a unit and it differs from UnitID1. Its own
                // SalesRate wins when positive, otherwise SalesPrice_Unit1 is multiplied by
                // ValuePerUnit.
                if (Convert.ToInt32(dtblProducts.Rows[0]["AC_Unit1ID"].ToString()) > 0 && !bUnitFound && !bUnitFoundInProductFoundByOtherBarcode && !bUnitFoundInProductFoundByOtherBarcode2 && !bProductFoundByBarcode && dtblProducts.Rows[0]["UnitID1"].ToString() != dtblProducts.Rows[0]["AC_Unit1ID"].ToString())
                {
                    DataSet dstUnitDetails = new DataSet();
                    dstUnitDetails = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dtblProducts.Rows[0]["AC_Unit1ID"].ToString(), dtblProducts.Rows[0]["ID"].ToString());
                    if (dstUnitDetails.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[dgvInvStockIn.Name].Value = dstUnitDetails.Tables[0].Rows[0]["Name"].ToString();
                        dDoValue = Convert.ToDouble(dstUnitDetails.Tables[0].Rows[0]["ValuePerUnit"].ToString());
                        if (Convert.ToDouble(dstUnitDetails.Tables[0].Rows[0]["SalesRate"]) > 0)
                        {
                            dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = Convert.ToDouble(dstUnitDetails.Tables[0].Rows[0]["SalesRate"]).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        else
                        {
                            if (dDoValue > 0) dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = (ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice_Unit1"].ToString()) * dDoValue).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                    }
                    // The unit ID is set even when LoadUnitDetails returns no row. In that case
                    // the unit name and price cells keep their earlier values.
                    dgvInventory.CurrentRow.Cells[dgvInvStockInID.Name].Value = dtblProducts.Rows[0]["AC_Unit1ID"].ToString();
                    // RateBasedOnRemark stores the converted unit price, for example
                    // SalesPrice_Unit1 5 times factor 6 gives 30, whether or not a SalesRate was
                    // used for the price.
                    if (dDoValue > 0)
                    {
                        dgvInventory.CurrentRow.Cells[dgvInvRateBasedOnRemark.Name].Value = (ZenbeVia.General.Val(dtblProducts.Rows[0]["SalesPrice_Unit1"].ToString()) * dDoValue);
                    }
                }

                double dSalesRate = 0;
                // The price-category rate is keyed by product, the selected category and the unit
                // now in StockInID, so the unit steps above must run first. A nonzero rate
                // overrides every earlier price and brings its category discount with it.
                dSalesRate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[dgvInvProductID.Name].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[dgvInvStockInID.Name].Value));
                if (dSalesRate != 0)
                {
                    dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = dSalesRate;

                    double dDiscountValue = 0;
                    dDiscountValue = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[dgvInvProductID.Name].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[dgvInvStockInID.Name].Value));

                    // With schemes on, the larger of the category discount and the scheme discount
                    // is kept. SchemeDiscount is read after LoadSchemeDiscount runs for this
                    // product, so the call has to come first.
                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(dtblProducts.Rows[0]["ID"].ToString()));
                        if (dDiscountValue < SchemeDiscount)
                        {
                            dDiscountValue = SchemeDiscount;
                        }
                    }
                    dgvInventory.CurrentRow.Cells[dgvInvDiscount.Name].Value = dDiscountValue;

                }


                // With schemes on, the discount cell is set to SchemeDiscount here, replacing the
                // value written in the price-category step.
                if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                {
                    LoadSchemeDiscount(Convert.ToInt64(dtblProducts.Rows[0]["ID"].ToString()));
                    dgvInventory.CurrentRow.Cells[dgvInvDiscount.Name].Value = SchemeDiscount;

                    // Only when there is no scheme discount is a special scheme price looked up,
                    // and a positive one replaces the price.
                    if (SchemeDiscount == 0)
                    {
                        double dSpSalesRate = 0;
                        dSpSalesRate = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[dgvInvProductID.Name].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[dgvInvStockInID.Name].Value));
                        if (dSpSalesRate > 0) dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = dSpSalesRate.ToString(ZenbeVia.General.GetNumericFormat());

                        // Without a special price, the first quantity-free scheme row sets the
                        // remark rate and the quantity. ApplyQtyDiscount runs only when both Qty
                        // and FreeQty parse above 0, and "0" is prefixed so an empty value gives
                        // 0.
                        if (dSpSalesRate == 0)
                        {
                            DataTable dtblQtyFreeSchemes = new DataTable();
                            dtblQtyFreeSchemes = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells[dgvInvProductID.Name].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[dgvInvStockInID.Name].Value));
                            if (dtblQtyFreeSchemes.Rows.Count > 0)
                            {

                                dgvInventory.CurrentRow.Cells[dgvInvRateBasedOnRemark.Name].Value = dtblQtyFreeSchemes.Rows[0]["SalesPrice"].ToString();
                                dgvInventory.CurrentRow.Cells[dgvInvQty.Name].Value = dtblQtyFreeSchemes.Rows[0]["Qty"].ToString();
                                dgvInventory.CurrentRow.Cells[dgvInvUseQtyProduct.Name].Value = ZenbeVia.General.False;

                                if (Convert.ToInt32("0" + dtblQtyFreeSchemes.Rows[0]["Qty"].ToString()) > 0 && Convert.ToInt32("0" + dtblQtyFreeSchemes.Rows[0]["FreeQty"].ToString()) > 0)
                                {
                                    ApplyQtyDiscount(Convert.ToInt32("0" + dtblQtyFreeSchemes.Rows[0]["Qty"].ToString()), Convert.ToInt32("0" + dtblQtyFreeSchemes.Rows[0]["FreeQty"].ToString()), dgvInventory.CurrentRow.Index);
                                }
                            }
                        }

                    }
                }
                else
                {
                    dgvInventory.CurrentRow.Cells[dgvInvDiscount.Name].Value = "0";
                }

                dgvInventory.CurrentRow.Cells[dgvInvTaxRate.Name].Value = dtblProducts.Rows[0]["TaxSlab"].ToString();

                // Only invoice mode takes the product discount into the margin column. This value
                // also serves as the tax percentage in the rate-before-tax step below, so every
                // other mode gets 0 and skips that step.
                if (FORMTYPE == ZenbeVia.FormTypes.InvoiceMode)
                {
                    dgvInventory.CurrentRow.Cells[dgvInvMargin.Name].Value = Convert.ToDouble(dtblProducts.Rows[0]["ProductDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells[dgvInvMargin.Name].Value = 0;
                }
                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(dtblProducts.Rows[0]["Barcode"].ToString());
                }

                // A decoded weighing-scale price overrides every other price source. The final
                // price is then copied to OriginalPrice before any tax-exclusive conversion
                // changes the price cell.
                if (dWeighingScalePrice > 0) dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = dWeighingScalePrice.ToString();
                dgvInventory.CurrentRow.Cells[dgvInvOriginalPrice.Name].Value = dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value;

                double dProductRate = 0;
                double dTaxablePercantage = 0;
                dTaxablePercantage = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[dgvInvMargin.Name].Value.ToString());

                // Showing the rate before tax divides the original price by 1 plus the percentage.
                // For example, 118 with 18 gives 118 / 1.18 = 100.
                if (dTaxablePercantage > 0 && chkShowRateBeforeTax.Checked)
                {
                    dProductRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[dgvInvOriginalPrice.Name].Value.ToString()) / (1 + (dTaxablePercantage / 100));
                    dgvInventory.CurrentRow.Cells[dgvInvSalesPrice.Name].Value = ZenbeVia.General.GetFormattedValue(dProductRate);
                }

                // The row header shows a 1-based row number, so index 0 is shown as "1".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // Focus moves to the next visible column right of Name. If there is none (-1), it
                // moves to the first writable column of the next row.
                int NextColumIndex = dgvInventory.GetNextVisibleColumn("R", dgvInvName.Index);
                if (NextColumIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[NextColumIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                // The add right enables Save, but when inventory transaction entry is not
                // maintained, Save, Edit and Delete are all disabled regardless of that right.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = bShowAutoSummary;

            }
            else if (dtblProducts.Rows.Count == 0)
            {
                // With no match, the barcode and product code are cleared. A barcode lookup moves
                // focus to the Name column so the item can be typed, and a product-code lookup
                // moves it to the first writable column of the same row.
                dgvInventory.CurrentRow.Cells[dgvInvBarCode.Name].Value = "";
                dgvInventory.CurrentRow.Cells[dgvInvProductCode.Name].Value = "";
                if (!UseProductCode)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInvName.Name, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex];
                }
            }
        }

    }
}

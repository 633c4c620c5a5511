/*
 * Fills the current sales-order grid row from a scanned or typed code, setting its product, unit,
 * rate, discount, VAT and stock cells. The method loads candidate products for the code and
 * warehouse. It then narrows them through a cascade of row filters: barcode or product code,
 * nickname, MRP, batch, IMEI, serial, expiry date and item code. If those fail it tries
 * weighing-scale barcode decoding for supermarket business types, and then unit barcodes. Flags
 * set during the cascade decide which unit and rate columns are used when exactly one row remains.
 * Several matches open a batch grid; no match opens the search popup or clears the code cells; a
 * single match also moves focus and updates the button states.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
    
        /// <summary>
        /// Every input is read from dgvInventory.CurrentRow, so a current row must exist. With
        /// UseProductCode false the BarCode cell is matched against ProductBarCode; with true the
        /// PCode cell is matched against ProductCode, and the search popup may take over instead.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
                {
                    // Unit conversion factor applied to MRP, sales rate and stock. It stays 0
                    // unless a unit-specific match sets it, and each multiplication below first
                    // checks that it is positive.
                    double POrate = 0;
                    var dvProducts = new System.Data.DataView();
                    // Quantity and price decoded from weighing-scale barcodes. ItemScanQty
                    // replaces Qty, and BarcodedItemPrice replaces the rate, only when the value
                    // is positive.
                    double ItemScanQty = 0;
                    double BarcodedItemPrice = 0;
                    // Keeps the code as typed, before weighing-scale decoding rewrites the grid
                    // cell; only the weighing-scale branches read it.
                    string UpdatedCode = dgvInventory.CurrentRow.Cells[BarCode.Index].FormattedValue.ToString();
                    string MrpValueForBarcode = "";
                    // Passed to the loader as a second lookup value; when the PCode cell is empty,
                    // the barcode text is used for it as well.
                    MrpValueForBarcode = dgvInventory.CurrentRow.Cells[PCode.Index].FormattedValue.ToString();
                    if (MrpValueForBarcode == "") MrpValueForBarcode = dgvInventory.CurrentRow.Cells[BarCode.Index].FormattedValue.ToString();
                    // Warehouse 1 is used unless warehouses are maintained. The "0" prefix turns a
                    // null selection into 0, and "0" + 5 gives "05", which parses as 5.
                    long StockWarehouseID = 1;
                    if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true) StockWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                    // With multi-warehouse billing, a positive warehouse ID held in the Tag of the
                    // row's WarehouseID cell replaces the combo selection.
                    if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling == true)
                    {
                        if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[WarehouseID.Index].Tag) > 0)
                        {
                            StockWarehouseID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[WarehouseID.Index].Tag);
                        }
                    }
                    var productsDT = new System.Data.DataTable();
                    // Candidate rows for this code, warehouse and voucher type; every filter in
                    // the cascade below is a view over this set.
                    productsDT = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[BarCode.Index].FormattedValue.ToString(), MrpValueForBarcode, StockWarehouseID, VOUCHERTYPE, false);
                    // Keeps only rows with positive stock. ToTable copies the filtered rows, so
                    // later views built from productsDT never see rows without stock.
                    if (chkBlockNonStockItems.Checked == true)
                    {
                        var productsDV = new System.Data.DataView();
                        productsDV = productsDT.DefaultView;
                        productsDV.RowFilter = "StockQty > 0";
                        productsDT = productsDV.ToTable();
                    }
                    // dvProducts stays bound to this table while productsDT is later replaced by
                    // ToTable copies. Each fallback filter below therefore starts again from the
                    // full candidate set, not from the previous narrower result.
                    dvProducts = productsDT.DefaultView;
                    // Summary refresh is turned off while cells are written; the saved value is
                    // put back at the end of the single-match branch.
                    bool ShowAutoSummary = dgvInventory.ShowAutoSummary; dgvInventory.ShowAutoSummary = false;
                    if (UseProductCode == false)
                    {
                        // Numeric comparison: Val turns the cell text into a number, so a barcode
                        // typed as "00123" matches ProductBarCode 123.
                        dvProducts.RowFilter = "ProductBarCode = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString());
                    }
                    else
                    {
                        // Text comparison, with the cell value placed inside quotes.
                        dvProducts.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString() + "'";
                    }
                    productsDT = dvProducts.ToTable();
                    // Product-code search hands over to the popup, when that setting is on and
                    // txtData holds text. The first case is when nothing matched.
                    if (UseProductCode == true)
                    {
                        if (productsDT.Rows.Count == 0)
                        {
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                            {
                                // The popup is opened in "code" mode and the method returns at
                                // once, leaving the row unfilled.
                                ShowProductSearchPopupWindow("code");
                                return;
                            }
                        }
                        else
                        {
                            // The second case: rows matched, but multi-warehouse billing is on and
                            // no warehouse came from the last popup search.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling == true && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("code");
                                return;
                            }
                        }
                    }
                    // Each fallback below runs only while nothing has matched, so the first field
                    // that yields rows wins. OrderFound marks a nickname match and later keeps the
                    // row's own unit from being reloaded.
                    bool OrderFound = false;
                    if (productsDT.Rows.Count == 0)
                    {
                        // Clearing the filter first resets the view before the next expression is
                        // applied.
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = "ProductNickName = '" + dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString() + "'";
                        productsDT = dvProducts.ToTable();
                        if (productsDT.Rows.Count > 0) OrderFound = true;
                    }
                    // newFound marks a match to be priced from the barcode-unit columns:
                    // BarcodeUnitName, BarcodeUnitID, BarcodeUnitConversion and BarcodeUnitRate.
                    bool newFound = false;
                    if (productsDT.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = "ProductMrp = '" + dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString() + "'";
                        productsDT = dvProducts.ToTable();
                        if (productsDT.Rows.Count > 0) newFound = true;
                    }
                    // A batch-number match selects the barcode-unit columns too.
                    if (productsDT.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = "BatchNo = '" + dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString() + "'";
                        productsDT = dvProducts.ToTable();
                        if (productsDT.Rows.Count > 0) newFound = true;
                    }
                    // imeiFound marks a match to be priced from the Imei-unit columns; an IMEI or
                    // serial-number match sets it.
                    bool imeiFound = false;
                    if (productsDT.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = "IMEI = '" + dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString() + "'";
                        productsDT = dvProducts.ToTable();
                        if (productsDT.Rows.Count > 0) imeiFound = true;
                    }
                    if (productsDT.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = "SerialNo = '" + dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString() + "'";
                        productsDT = dvProducts.ToTable();
                        if (productsDT.Rows.Count > 0) imeiFound = true;
                    }
                    // An expiry-date match sets no flag, so such a row is priced from its own unit
                    // and SalesRate.
                    if (productsDT.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = "ExpiryDate = '" + dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString() + "'";
                        productsDT = dvProducts.ToTable();
                    }
                    // An item-code match sets a unit flag only when exactly one row results. Its
                    // UnitID is compared with BarcodeUnitID and with ImeiUnitID, so both flags are
                    // set when all three IDs are equal.
                    if (productsDT.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = "ItemCode = '" + dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString() + "'";
                        productsDT = dvProducts.ToTable();
                        if (productsDT.Rows.Count == 1)
                        {
                            if (Convert.ToInt32(productsDT.Rows[0]["UnitID"].ToString()) == Convert.ToInt32(productsDT.Rows[0]["BarcodeUnitID"].ToString())) newFound = true;
                            if (Convert.ToInt32(productsDT.Rows[0]["UnitID"].ToString()) == Convert.ToInt32(productsDT.Rows[0]["ImeiUnitID"].ToString())) imeiFound = true;
                        }
                    }
                    // Weighing-scale decoding runs only when every filter failed and the business
                    // type is one of the two supermarket values. The first four checks need a
                    // 13-character code together with a named WeighingScaleBarcodeType; the
                    // remaining checks look only at length and leading characters.
                    if (productsDT.Rows.Count == 0)
                        if (ZenbeVia.Settings.MainSettings.BusinessType == "SuperMarket" || ZenbeVia.Settings.MainSettings.BusinessType == "Supermarket_Office")
                        {
                            if (UpdatedCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "STARTBIT02QUANTITY")
                            {
                                // The helper rewrites UpdatedCode and the quantity through ref.
                                // The rewritten code is put back into the grid cell so that the
                                // reload below searches for it.
                                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref UpdatedCode, ref ItemScanQty, true);
                                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = UpdatedCode;
                            }
                            else if (UpdatedCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "STARTBIT02PRICE")
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref UpdatedCode, ref BarcodedItemPrice, true, ref ItemScanQty);
                                // A price barcode that yields no quantity counts as one unit.
                                if (ItemScanQty == 0)
                                    ItemScanQty = 1;
                                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = UpdatedCode;
                            }
                            else if (UpdatedCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "STARTBIT0OR1QTYELSEPRICE")
                            {
                                // The first digit picks the decoding: 0 to 5 reads a quantity, 6
                                // to 9 a price. If the first character is not a digit the parse
                                // throws, the value stays 0, and the quantity branch runs.
                                int FirstDegit = 0;
                                try
                                {
                                    FirstDegit = Convert.ToInt32(UpdatedCode.Substring(0, 1));
                                }
                                catch (Exception ex)
                                {
                                }
                                if (FirstDegit >= 0 & FirstDegit < 6)
                                {
                                    ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref UpdatedCode, ref ItemScanQty, true);
                                    dgvInventory.CurrentRow.Cells[BarCode.Index].Value = UpdatedCode;
                                }
                                else if (FirstDegit >= 6 & FirstDegit < 10)
                                {
                                    ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref UpdatedCode, ref BarcodedItemPrice, true, ref ItemScanQty);
                                    if (ItemScanQty == 0)
                                        ItemScanQty = 1;
                                    dgvInventory.CurrentRow.Cells[BarCode.Index].Value = UpdatedCode;
                                }
                            }
                            else if (UpdatedCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "NOSTARTBITPRICE")
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref UpdatedCode, ref BarcodedItemPrice, true, ref ItemScanQty);
                                if (ItemScanQty == 0)
                                    ItemScanQty = 1;
                                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = UpdatedCode;
                            }
                            else if (UpdatedCode.Length == 14 && UpdatedCode.Substring(0, 3) == "210")
                            {
                                // The third argument is false in the prefix-driven branches and
                                // true in the setting-driven ones above.
                                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref UpdatedCode, ref ItemScanQty, false);
                                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = UpdatedCode;
                            }
                            else if (UpdatedCode.Length == 14 && UpdatedCode.Substring(0, 2) == "20")
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref UpdatedCode, ref BarcodedItemPrice, false, ref ItemScanQty);
                                if (ItemScanQty == 0)
                                    ItemScanQty = 1;
                                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = UpdatedCode;
                            }
                            else if (UpdatedCode.Length == 13 && UpdatedCode.Substring(0, 2) == "21")
                            {
                                // Tested before the broader 13-character "2" prefix, so a code
                                // starting "21" reaches the quantity helper and one starting "25"
                                // reaches the price helper.
                                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref UpdatedCode, ref ItemScanQty, false);
                                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = UpdatedCode;
                            }
                            else if (UpdatedCode.Length == 13 && UpdatedCode.Substring(0, 1) == "2")
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref UpdatedCode, ref BarcodedItemPrice, false, ref ItemScanQty);
                                if (ItemScanQty == 0)
                                    ItemScanQty = 1;
                                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = UpdatedCode;
                            }
                            else if (UpdatedCode.Length > 14 && UpdatedCode.Substring(0, 2) == "24")
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref UpdatedCode, ref BarcodedItemPrice, false, ref ItemScanQty);
                                if (ItemScanQty == 0)
                                    ItemScanQty = 1;
                                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = UpdatedCode;
                            }
                            // Reloads from the database with the rewritten barcode and keeps every
                            // returned row; neither the stock filter nor the cascade filters apply
                            // to this result.
                            dvProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[BarCode.Index].FormattedValue.ToString(), MrpValueForBarcode, StockWarehouseID, VOUCHERTYPE, false).DefaultView;
                            productsDT = dvProducts.ToTable();
                        }
                    // Falls back to barcodes defined on units. A single hit supplies POrate from
                    // UnitConversion; more than one hit ends the method without filling the row.
                    bool UnitFound = false;
                    if (productsDT.Rows.Count == 0)
                    {
                        // Uses the combo's warehouse rather than StockWarehouseID, so a warehouse
                        // held in the row's Tag does not apply to this lookup.
                        productsDT = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[BarCode.Index].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                        if (productsDT.Rows.Count == 1)
                        {
                            POrate = ZenbeVia.General.Val(productsDT.Rows[0]["UnitConversion"].ToString());
                            UnitFound = true;
                        }
                        else if (productsDT.Rows.Count > 1)
                        {
                            return;
                        }
                    }
                    // Still no match: with the popup setting on and text in txtData, the popup
                    // takes over. Otherwise control reaches the branch below that clears the code
                    // cells.
                    if (productsDT.Rows.Count == 0)
                    {
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("code");
                            return;
                        }
                    }
                    // Several rows: the batch grid opens with the first row's ProductID and a
                    // caption made from its code and name, and the current row is left for that
                    // grid to fill.
                    if (productsDT.Rows.Count > 1)
                    {
                        LoadBatchGridToShowMultiProducts(Convert.ToInt64(productsDT.Rows[0]["ProductID"].ToString()), productsDT.Rows[0]["ProductCode"].ToString() + " " + productsDT.Rows[0]["ProductName"].ToString());
                    }
                    else if (productsDT.Rows.Count == 1)
                    {
                        // Exactly one row: product, batch, unit, rack, expiry, stock and
                        // specification cells are copied from it. CNShelfNo and CNOrderQuantity
                        // both receive StockQty.
                        dgvInventory.CurrentRow.Cells[PCode.Index].Value = productsDT.Rows[0]["ProductCode"].ToString();
                        dgvInventory.CurrentRow.Cells[Product.Index].Value = productsDT.Rows[0]["ProductName"].ToString();
                        dgvInventory.CurrentRow.Cells[ProductID.Index].Value = productsDT.Rows[0]["ProductID"].ToString();
                        dgvInventory.CurrentRow.Cells[BarCode.Index].Value = productsDT.Rows[0]["ProductBarCode"].ToString();
                        dgvInventory.CurrentRow.Cells[ProductBatchID.Index].Value = productsDT.Rows[0]["BatchNo"].ToString();
                        dgvInventory.CurrentRow.Cells[Unit.Index].Value = productsDT.Rows[0]["UnitName"].ToString();
                        dgvInventory.CurrentRow.Cells[UnitID.Index].Value = productsDT.Rows[0]["DefaultUnit"].ToString();
                        dgvInventory.CurrentRow.Cells[CNRackNo.Index].Value = productsDT.Rows[0]["ProductRackNo"].ToString();
                        dgvInventory.CurrentRow.Cells[CNShelfNo.Index].Value = productsDT.Rows[0]["StockQty"].ToString();
                        dgvInventory.CurrentRow.Cells[CNExpiryDate.Index].Value = productsDT.Rows[0]["ExpiryDate"].ToString();
                        dgvInventory.CurrentRow.Cells[CNOrderQuantity.Index].Value = productsDT.Rows[0]["StockQty"].ToString();
                        dgvInventory.CurrentRow.Cells[CNKeySpecification.Index].Value = productsDT.Rows[0]["KeySpecification"].ToString();
                        dgvInventory.CurrentRow.Cells[CNOtherSpecification.Index].Value = productsDT.Rows[0]["OtherSpecification"].ToString();
                        // The default quantity 1 goes only into an empty Qty cell, so a typed
                        // quantity is kept; a decoded scale quantity then overwrites either one.
                        if (ZenbeVia.Settings.InventorySettings.SetDefaultQty == true)
                        {
                            if (dgvInventory.CurrentRow.Cells[Qty.Index].FormattedValue.ToString() == "")
                            {
                                dgvInventory.CurrentRow.Cells[Qty.Index].Value = "1";
                            }
                        }
                        if (ItemScanQty > 0)
                            dgvInventory.CurrentRow.Cells[Qty.Index].Value = ItemScanQty.ToString();
                        dgvInventory.CurrentRow.Cells[CNMRP.Index].Value = productsDT.Rows[0]["ProductMrp"].ToString();
                        // The barcode-unit columns replace the default unit, factor and rate. If
                        // imeiFound is also set, the Imei-unit block below runs afterwards and its
                        // values win.
                        if (newFound)
                        {
                            dgvInventory.CurrentRow.Cells[Unit.Index].Value = productsDT.Rows[0]["BarcodeUnitName"].ToString();
                            dgvInventory.CurrentRow.Cells[UnitID.Index].Value = productsDT.Rows[0]["BarcodeUnitID"].ToString();
                            POrate = Convert.ToDouble(ZenbeVia.General.Val(productsDT.Rows[0]["BarcodeUnitConversion"].ToString()));
                            dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = ZenbeVia.General.Val(productsDT.Rows[0]["BarcodeUnitRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }

                        if (imeiFound)
                        {
                            dgvInventory.CurrentRow.Cells[Unit.Index].Value = productsDT.Rows[0]["ImeiUnitName"].ToString();
                            dgvInventory.CurrentRow.Cells[UnitID.Index].Value = productsDT.Rows[0]["ImeiUnitID"].ToString();
                            POrate = Convert.ToDouble(ZenbeVia.General.Val(productsDT.Rows[0]["ImeiUnitConversion"].ToString()));
                            dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = ZenbeVia.General.Val(productsDT.Rows[0]["ImeiUnitRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        if (UnitFound == true && ZenbeVia.General.Val(productsDT.Rows[0]["UnitRate"].ToString()) > 0)
                        {
                            dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = ZenbeVia.General.Val(productsDT.Rows[0]["UnitRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        // MRP is scaled to the chosen unit: MRP 10 with POrate 12 shows 120.
                        if (POrate > 0)
                        {
                            dgvInventory.CurrentRow.Cells[CNMRP.Index].Value = (ZenbeVia.General.Val(productsDT.Rows[0]["ProductMrp"].ToString()) * POrate);
                        }
                        // A zero rate on the chosen unit is rebuilt as SalesRate times POrate; for
                        // example, SalesRate 5 with POrate 6 gives 30. Plain matches with a
                        // positive POrate are scaled the same way, and otherwise SalesRate is used
                        // as it is.
                        if (newFound == true)
                        {
                            if (ZenbeVia.General.Val(productsDT.Rows[0]["BarcodeUnitRate"].ToString()) == 0)
                                if (POrate > 0)
                                {
                                    double OrderQty = ZenbeVia.General.Val(productsDT.Rows[0]["SalesRate"].ToString());
                                    dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = OrderQty * POrate;
                                }
                        }
                        else if (imeiFound == true)
                        {
                            if (ZenbeVia.General.Val(productsDT.Rows[0]["ImeiUnitRate"].ToString()) == 0)
                                if (POrate > 0)
                                {
                                    double OrderQty1 = ZenbeVia.General.Val(productsDT.Rows[0]["SalesRate"].ToString());
                                    dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = OrderQty1 * POrate;
                                }
                        }
                        else if (UnitFound == true && ZenbeVia.General.Val(productsDT.Rows[0]["UnitRate"].ToString()) > 0)
                        {
                            dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = ZenbeVia.General.Val(productsDT.Rows[0]["UnitRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        else if (POrate > 0)
                        {
                            double POQty = ZenbeVia.General.Val(productsDT.Rows[0]["SalesRate"].ToString());
                            dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = (POQty * POrate);
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = ZenbeVia.General.Val(productsDT.Rows[0]["SalesRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        // A row whose UnitID differs from DefaultUnit, and that matched through no
                        // unit-specific path, gets that unit's name and factor from
                        // LoadUnitDetails, looked up by BatchNo and UnitID.
                        if (Convert.ToInt32(productsDT.Rows[0]["UnitID"].ToString()) > 0 && UnitFound == false && OrderFound == false && newFound == false && imeiFound == false && productsDT.Rows[0]["DefaultUnit"].ToString() != productsDT.Rows[0]["UnitID"].ToString())
                        {
                            System.Data.DataSet dtUnits = new System.Data.DataSet();
                            dtUnits = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(productsDT.Rows[0]["BatchNo"].ToString(), productsDT.Rows[0]["UnitID"].ToString());
                            if (dtUnits.Tables[0].Rows.Count > 0)
                            {
                                dgvInventory.CurrentRow.Cells[Unit.Index].Value = dtUnits.Tables[0].Rows[0]["UnitName"].ToString();
                                POrate = Convert.ToDouble(dtUnits.Tables[0].Rows[0]["UnitConversion"].ToString());
                            }

                            // A positive OrderQuantity from the unit details becomes the rate.
                            // Otherwise SalesRate is scaled by the factor, so SalesRate 20 with
                            // factor 3 gives 60.
                            if (dtUnits.Tables[0].Rows.Count > 0 && Convert.ToDouble( dtUnits.Tables[0].Rows[0]["OrderQuantity"]) > 0)
                            {
                                dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = Convert.ToDouble(dtUnits.Tables[0].Rows[0]["OrderQuantity"]).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                            else
                            {
                                if (POrate > 0) dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = (ZenbeVia.General.Val(productsDT.Rows[0]["SalesRate"].ToString()) * POrate).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                            dgvInventory.CurrentRow.Cells[UnitID.Index].Value = productsDT.Rows[0]["UnitID"].ToString();
                            dgvInventory.CurrentRow.Cells[CNMRP.Index].Value = productsDT.Rows[0]["ProductMrp"].ToString();
                            // MRP and the stock figure in CNOrderQuantity are shown in the
                            // selected unit, so stock 48 with factor 12 shows 576.
                            if (POrate > 0)
                            {
                                dgvInventory.CurrentRow.Cells[CNMRP.Index].Value = (ZenbeVia.General.Val(productsDT.Rows[0]["ProductMrp"].ToString()) * POrate);
                                dgvInventory.CurrentRow.Cells[CNOrderQuantity.Index].Value = (ZenbeVia.General.Val(productsDT.Rows[0]["StockQty"].ToString()) * POrate);
                            }
                        }

                        // A non-zero price for the row's batch, price category and unit replaces
                        // every rate chosen above. ProductBatchID and UnitID are read back from
                        // the cells just written, so the lookup uses the unit chosen above.
                        double NewProductPriceFromPriceCategory = 0;
                        NewProductPriceFromPriceCategory = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ProductBatchID.Index].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[UnitID.Index].Value));
                        if (NewProductPriceFromPriceCategory != 0)
                        {
                            dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = NewProductPriceFromPriceCategory;
                            double CustomerDiscountPerFromPriceCategory = 0;
                           
                            CustomerDiscountPerFromPriceCategory = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ProductBatchID.Index].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[UnitID.Index].Value));
                            dgvInventory.CurrentRow.Cells[DiscPerc.Index].Value = CustomerDiscountPerFromPriceCategory;
                        }

                        // With schemes maintained, the discount is the larger of the category
                        // discount and SchemeDiscount, which LoadSchemeDiscount sets; category 5
                        // and scheme 8 give 8. Without a category price, the scheme discount is
                        // used directly.
                        if (NewProductPriceFromPriceCategory != 0)
                        {
                            dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = NewProductPriceFromPriceCategory;
                            double CustomerDiscountPerFromPriceCateg = 0;
                            CustomerDiscountPerFromPriceCateg = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ProductBatchID.Index].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[UnitID.Index].Value));

                            if (ZenbeVia.Settings.InventorySettings.MaintainSchemes == true)
                            {
                                LoadSchemeDiscount(Convert.ToInt64(productsDT.Rows[0]["ProductID"].ToString()));
                                if (CustomerDiscountPerFromPriceCateg < SchemeDiscount)
                                {
                                    CustomerDiscountPerFromPriceCateg = SchemeDiscount;
                                }
                            }

                            dgvInventory.CurrentRow.Cells[DiscPerc.Index].Value = CustomerDiscountPerFromPriceCateg;
                        }
                        else
                        {
                            if (ZenbeVia.Settings.InventorySettings.MaintainSchemes == true)
                            {
                                LoadSchemeDiscount(Convert.ToInt64(productsDT.Rows[0]["ProductID"].ToString()));
                                dgvInventory.CurrentRow.Cells[DiscPerc.Index].Value = SchemeDiscount;
                            }
                        }
                        // VAT comes from the product. When DBID_VALUE equals the value compared
                        // here and OldQuoteVatPercentage is positive, that percentage replaces it,
                        // formatted to two decimals.
                        dgvInventory.CurrentRow.Cells[VatPerc.Index].Value = productsDT.Rows[0]["ProductVAT"].ToString();
                        if (ZenbeVia.General.DBID_VALUE == "1081" && OldQuoteVatPercentage > 0)
                        {
                            dgvInventory.CurrentRow.Cells[VatPerc.Index].Value = OldQuoteVatPercentage.ToString("0.00");
                        }
                        // Warehouse stock details are fetched only while that column is visible.
                        if (dgvInventory.Columns[StockDetails.Index].Visible)
                        {
                            dgvInventory.CurrentRow.Cells[StockDetails.Index].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[ProductBatchID.Index].Value.ToString(), "" + StockWarehouseID);
                        }
                        // A price decoded from a scale barcode overrides every rate set above,
                        // including the price-category one.
                        if (BarcodedItemPrice > 0)
                            dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = BarcodedItemPrice.ToString();
                        // RatePlusTax holds the rate as a tax-inclusive figure; the before-tax
                        // conversion below divides it by the VAT factor.
                        dgvInventory.CurrentRow.Cells[RatePlusTax.Index].Value = dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value;
                        // ProductRate holds the VAT percentage, not a price; the "0" prefix makes
                        // an empty VatPerc cell parse as 0.
                        double ProductRate = 0;
                        double lineAmt = 0;
                        ProductRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[VatPerc.Index].Value.ToString());
                        if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate == true)
                        {
                            // Last rate is looked up only for real customers; cash and bank
                            // ledgers are skipped. It goes into the purchase-rate column when that
                            // is visible, else into the rate. Example: last rate 100 at 5% VAT
                            // sets RatePlusTax to 105.
                            if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false && new CydaVo.Masters.AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                            {
                                double priceLineAmt = 0;
                                priceLineAmt = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[ProductBatchID.Index].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[UnitID.Index].Value.ToString());
                                if (ZenbeVia.General.Val(priceLineAmt) > 0)
                                {
                                    if (dgvInventory.Columns[PurchasePrice.Index].Visible)
                                    {
                                        dgvInventory.CurrentRow.Cells[PurchasePrice.Index].Value = priceLineAmt;
                                    }
                                    else
                                    {
                                        dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = priceLineAmt;
                                    }
                                    dgvInventory.CurrentRow.Cells[RatePlusTax.Index].Value = ZenbeVia.General.Round(priceLineAmt * (1 + ProductRate / 100));
                                }
                            }
                        }

                        // Converts the tax-inclusive RatePlusTax back to a pre-tax rate. Example: 105
                        // at 5% VAT gives 100. The rate cell is therefore overwritten even when no
                        // last rate was found.
                        if (ProductRate > 0 && chkShowRateBeforeTax.Checked == true)
                        {
                            lineAmt = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[RatePlusTax.Index].Value.ToString()) / (1 + ProductRate / 100);
                            dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = ZenbeVia.General.GetFormattedValue(lineAmt);
                        }
                        // Row headers show 1-based numbers, so row index 0 shows "1".
                        dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                        // Focus moves to the next visible column after Product. If there is none
                        // (-1), it moves to the first writable column of the next row.
                        int NextColumnNumber = dgvInventory.GetNextVisibleColumn("SrNo", dgvInventory.Columns[Product.Name].Index);
                        if (!(NextColumnNumber == -1))
                        {
                            dgvInventory.CurrentCell = dgvInventory[NextColumnNumber, dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                        }
                        if (chkShowProductInfoPopus.Checked)
                        {
                            RefreshProductInfo(productsDT.Rows[0]["ProductID"].ToString());
                        }
                        // Users with add rights get Save enabled, but the check below turns off
                        // Save, Edit and Delete whenever MaintainInventoryTransactionsEntry is
                        // off, overriding this.
                        if (ZenbeVia.UserRights.HasAddRight(FormCode))
                                    btnSave.Enabled = true;
                        if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        // Puts back the summary setting saved before the lookup.
                        dgvInventory.ShowAutoSummary = ShowAutoSummary;
                    }
                    else if (productsDT.Rows.Count > 1)
                    {
                        return;
                    }
                    else if (productsDT.Rows.Count == 0)
                    {
                        // No match: both code cells are cleared. Focus goes to the Product column
                        // after a barcode search, or to the BarCode column after a product-code
                        // search.
                        dgvInventory.CurrentRow.Cells[BarCode.Index].Value = "";
                        dgvInventory.CurrentRow.Cells[PCode.Index].Value = "";
                        if (!UseProductCode)
                        {
                            dgvInventory.CurrentCell = dgvInventory[Product.Index, dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[BarCode.Index, dgvInventory.CurrentCell.RowIndex];
                        }
                    }
                }
    }
}

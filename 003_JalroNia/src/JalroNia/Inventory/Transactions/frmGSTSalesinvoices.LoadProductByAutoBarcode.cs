/*
 * Fills the current row of the sales-invoice grid from a code typed or scanned into its
 * BarcodeNumber cell. One product query is run, and its DataView is then narrowed by a chain of
 * filters, with further fallbacks to a per-unit barcode lookup and, for some business types, to
 * weighing-scale barcode parsing. Once exactly one product row is left, its identity, unit, price,
 * stock and tax values are copied into the grid row. Price category, scheme, special price, the
 * party's last rate and any amount read from the barcode are then applied to the sales rate in
 * that order, so a later source replaces an earlier one. The flags set during the lookup
 * (BarFound, UnitFound, PriceFound, PackingFound) decide which unit and price columns are used.
 * The method ends by deriving the tax-inclusive rate, merging a repeated auto-increment scan into
 * an existing row, and moving the grid's current cell.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode changes the first filter. When false, rows are matched on ProductID
        /// against the numeric value General.Val gives for the BarcodeNumber cell. When true, the
        /// BarcodeNumber column is matched against the ProductCode cell text, and a failed or
        /// warehouse-less match can hand off to the search popup. Most failure paths return early
        /// and leave the row partly or fully unfilled. The finally block still restores the grid
        /// summary on those paths.
        /// </summary>
        public void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // This form-level value is cleared on every call. It is written only on some pricing
            // paths guarded by a fixed DBID_VALUE code, and it is copied into Column18 only in the
            // quantity-after-barcode or auto-increment branch, so a value from an earlier item
            // cannot carry over.
            nla_Stdsalesprice = 0;

            // The lookup is skipped for any row but the first when the BarcodeNumber cell's
            // formatted text reads "TRUE" in any letter case and the cursor sits in that column.
            // The cell is blanked and focus goes back to the Qty cell of the row above, without
            // touching the product query.
            if (dgvInventory.CurrentRow.Index > 0)
                if (dgvInventory.CurrentRow.Cells["BarcodeNumber"].FormattedValue.ToString().ToUpper() == "TRUE")
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BarcodeNumber")
                    {
                    dgvInventory.CurrentCell.Value = "";
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["Qty"].Index,
                            dgvInventory.CurrentCell.RowIndex - 1];
                        return;
                    }
            // QtyGvn is the pack multiplier taken from a packing or sales unit, and it later
            // scales rate, MRP and cost. BarQty is the quantity read from a weighing-scale
            // barcode, and BarAmount is the price read from one. A value of zero in any of them
            // means none was found.
            var QtyGvn = 0.0;
            var BarQty = 0.0;
            var BarAmount = 0.0;
            string currentBarcode = dgvInventory.CurrentRow.Cells["BarcodeNumber"].FormattedValue.ToString();
            var batchno = "";
            // This batch key is sent to the product query next to the barcode. It comes from the
            // ProductCode cell and falls back to the barcode text when that cell is empty.
            batchno = dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
            if (batchno=="")
                batchno = dgvInventory.CurrentRow.Cells["BarcodeNumber"].FormattedValue.ToString();

            // Warehouse 1 is used unless warehouses are maintained. Prefixing "0" lets a null
            // selection parse as 0, and it does not change a real id: a selected value of 12
            // becomes "012", which parses to 12.
            long nWarehouseId = 1;
            if (InventorySettings.MaintainWarehouse)
                nWarehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

            // This is the only database query for the first match. Every filter that follows works
            // on this table's DefaultView in memory. The per-unit barcode lookup and the
            // weighing-scale branch each run a query of their own.
            DataTable dttable = new Products().GetProductsForSalesTransactionsByCode(
                    dgvInventory.CurrentRow.Cells["BarcodeNumber"].FormattedValue.ToString(), batchno, nWarehouseId,
                    VOUCHERTYPE, false);
            // The single view1 instance is reused by the whole filter chain. Each step clears
            // RowFilter before setting a new one, and ToTable copies the rows that pass into
            // dtTable, which is the table checked by every later count test.
            var view1 = dttable.DefaultView;
            var ShowAutoSummary = dgvInventory.ShowAutoSummary;
            // The grid's running summary is switched off while many cells are written. It is
            // restored when the method ends, whichever path returns.
            dgvInventory.ShowAutoSummary = false;
            try
            {
            // The ProductID filter compares numbers, so its value is not quoted, for example
            // "ProductID=125". The BarcodeNumber filter compares text and wraps the ProductCode
            // cell value in single quotes.
            if (!UseProductCode)
                view1.RowFilter = "ProductID=" + General.Val(dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value.ToString());
            else
                view1.RowFilter = "BarcodeNumber='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value + "'";

            DataTable dtTable = view1.ToTable();

            // These popup hand-offs apply only to product-code lookups and only when popup search
            // is enabled and txtData holds text. With no match the popup opens at once. With a
            // match, it still opens when multi-warehouse billing is on and the last popup search
            // left no warehouse chosen, which the code marks with an id of 0.
            if (UseProductCode)
            {
                if (dtTable.Rows.Count == 0)
                {
                    if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("BarcodeNumber");
                        return;
                    }
                }
                else
                {
                    if (InventorySettings.UsePopupWindowForItemSearch && InventorySettings.EnableMultiWarehouseBilling && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("BarcodeNumber");
                        return;
                    }
                }
            }

            // From here each filter runs only while dtTable is still empty, so the first filter
            // that matches decides the result and the flag set with it. A match on the end of
            // barcodenumber sets BarFound. An exact productcode or packingbarcode match sets
            // UnitFound, which later switches the row to the packing unit and its price.
            bool BarFound = false;
            if (dtTable.Rows.Count == 0)
            {
                view1.RowFilter = "";
                // LIKE with a leading wildcard matches barcodes that end with the scanned text.
                // For example, a scan of "4567" matches a stored "1234567", and also any other
                // product whose barcode ends in those digits.
                view1.RowFilter = " barcodenumber like '%" + dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value +
                                  "'";
                dtTable = view1.ToTable();
                if (dtTable.Rows.Count > 0)
                    BarFound = true;
            }

            bool UnitFound = false;
            if (dtTable.Rows.Count == 0)
            {
                view1.RowFilter = "";
                // An exact product-code match is treated as a packing-unit hit. UnitFound makes
                // the later code take the unit, unit id, pack quantity and sales rate from the
                // packing columns, not the base unit columns.
                view1.RowFilter = " productcode='" + dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value + "'";
                dtTable = view1.ToTable();
                if (dtTable.Rows.Count > 0)
                    UnitFound = true;
            }

            if (dtTable.Rows.Count == 0)
            {
                view1.RowFilter = "";
                // A scan that equals the packing barcode is also handled as a packing-unit sale
                // through UnitFound.
                view1.RowFilter = " packingbarcode='" + dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value + "'";
                dtTable = view1.ToTable();
                if (dtTable.Rows.Count > 0)
                    UnitFound = true;
            }

            // PriceFound, when set, moves the row to the price-packing unit, its quantity and its
            // price. Apart from the filters right below, it is also set by the single-row unit
            // check in the last suffix filter.
            var PriceFound = false;
            if (dtTable.Rows.Count == 0)
            {
                view1.RowFilter = "";
                view1.RowFilter = " barcodenumber like '%" + dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value +
                                  "'";
                dtTable = view1.ToTable();
                if (dtTable.Rows.Count > 0)
                    PriceFound = true;
            }

            if (dtTable.Rows.Count == 0)
            {
                view1.RowFilter = "";
                view1.RowFilter = " productcode='" + dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value + "'";
                dtTable = view1.ToTable();
                if (dtTable.Rows.Count > 0)
                    PriceFound = true;
            }

            if (dtTable.Rows.Count == 0)
            {
                view1.RowFilter = "";
                // This filter needs an exact barcodenumber match, and the next one accepts a match
                // on alternatebarcode. Neither sets a flag, so a row found by them keeps the
                // product's own unit and price.
                view1.RowFilter = "BarcodeNumber='" + dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value + "'";
                dtTable = view1.ToTable();
            }

            if (dtTable.Rows.Count == 0)
            {
                view1.RowFilter = "";
                view1.RowFilter = " alternatebarcode='" + dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value + "'";
                dtTable = view1.ToTable();
            }

            // When this last suffix match finds exactly one product, its sales unit is compared
            // with both packing units. For example, salesunitid 3 and packingunitid 3 set
            // UnitFound. Both flags can be set, and PriceFound is applied later, so it wins.
            if (dtTable.Rows.Count == 0)
            {
                view1.RowFilter = "";
                view1.RowFilter = " BarcodeNumber like '%" + dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value +
                                  "'";
                dtTable = view1.ToTable();
                if (dtTable.Rows.Count == 1)
                {
                    if (Convert.ToInt32(dtTable.Rows[0]["salesunitid"].ToString()) ==
                        Convert.ToInt32(dtTable.Rows[0]["packingunitid"].ToString()))
                        UnitFound = true;
                    if (Convert.ToInt32(dtTable.Rows[0]["salesunitid"].ToString()) ==
                        Convert.ToInt32(dtTable.Rows[0]["pricepackingunitid"].ToString()))
                        PriceFound = true;
                }
            }

            // When still nothing matches and the cell is not blank, barcodes registered per unit
            // are searched for the selected warehouse. One hit gives the pack quantity and sets
            // PackingFound. Several hits stop the method with the row unfilled, and no hit goes on
            // to the weighing-scale check.
            var PackingFound = false;
            if (dtTable.Rows.Count == 0 && dgvInventory.CurrentRow.Cells["BarcodeNumber"].FormattedValue.ToString() != "")
            {
                dtTable = new Products().GetProducts_UnitsForBarCode(
                    dgvInventory.CurrentRow.Cells["BarcodeNumber"].FormattedValue.ToString(),
                    cbWarehouse.SelectedValue.ToString());
                if (dtTable.Rows.Count == 1)
                {
                    QtyGvn = General.Val(dtTable.Rows[0]["unitqty"].ToString());
                    PackingFound = true;

                    // view1 now points at the per-unit table, so the fields read later come from
                    // that row's columns, including unitsprice.
                    view1 = dtTable.DefaultView;
                }
                else if (dtTable.Rows.Count > 1)
                {
                    return;
                }
            }

            if (dtTable.Rows.Count == 0)
            {
                // Weighing-scale parsing is tried only for the two business types compared here,
                // and only when neither a suffix match nor a unit barcode was found.
                if (!BarFound && !PackingFound && (ZenbeVia.Settings.MainSettings.BusinessType == "PLS" ||
                                                   ZenbeVia.Settings.MainSettings.BusinessType == "PLSF"))
                {
                    // The format is chosen by code length, the configured WeighingScaleBarcodeType
                    // and a leading prefix, and the first match wins. Quantity formats fill
                    // BarQty. Price formats fill BarAmount, and BarQty is set to 1 when the helper
                    // returns 0, so a price-only label still sells one unit. Each branch writes
                    // the rewritten currentBarcode back into the cell so the query below searches
                    // for it.
                    if (currentBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "FVFTFWC")
                    {
                        General.GetQtyAndBarcodeWhegingBarcode(ref currentBarcode, ref BarQty, true);
                        dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value = currentBarcode;
                    }
                    else if (currentBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "FVFCFWT")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref currentBarcode, ref BarAmount, true, ref BarQty);
                        if (BarQty == 0)
                            BarQty = 1;
                        dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value = currentBarcode;
                    }
                    else if (currentBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "FVFTF")
                    {
                        int pwt = 0;
                        try
                        {
                            // The first digit selects the sub-format. A non-digit first character
                            // makes Convert throw, the catch ignores it, and pwt stays 0, which
                            // sends the code down the quantity branch.
                            pwt = Convert.ToInt32(currentBarcode.Substring(0, 1));
                        }
                        catch (Exception ex)
                        {
                        }

                        // A first digit from 0 to 5 means the label carries a quantity. A first
                        // digit from 6 to 9 means it carries a price.
                        if (pwt >= 0 && pwt < 6)
                        {
                            General.GetQtyAndBarcodeWhegingBarcode(ref currentBarcode, ref BarQty, true);
                            dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value = currentBarcode;
                        }
                        else if (pwt >= 6 && pwt < 10)
                        {
                            General.GetPriceAndBarcodeWhegingBarcode(ref currentBarcode, ref BarAmount, true, ref BarQty);
                            if (BarQty == 0)
                                BarQty = 1;
                            dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value = currentBarcode;
                        }
                    }
                    else if (currentBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "WC/PC/NSB")
                    {
                        General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref currentBarcode, ref BarAmount, true, ref BarQty);
                        if (BarQty == 0)
                            BarQty = 1;
                        dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value = currentBarcode;
                    }
                    else if (currentBarcode.Length == 14 && currentBarcode.Substring(0, 3) == "026")
                    {
                        General.GetQtyAndBarcodeWhegingBarcode(ref currentBarcode, ref BarQty, false);
                        dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value = currentBarcode;
                    }
                    else if (currentBarcode.Length == 14 && currentBarcode.Substring(0, 2) == "27")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref currentBarcode, ref BarAmount, false, ref BarQty);
                        if (BarQty == 0)
                            BarQty = 1;
                        dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value = currentBarcode;
                    }
                    else if (currentBarcode.Length == 13 && currentBarcode.Substring(0, 2) == "26")
                    {
                        General.GetQtyAndBarcodeWhegingBarcode(ref currentBarcode, ref BarQty, false);
                        dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value = currentBarcode;
                    }
                    else if (currentBarcode.Length == 13 && currentBarcode.Substring(0, 1) == "0")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref currentBarcode, ref BarAmount, false, ref BarQty);
                        if (BarQty == 0)
                            BarQty = 1;
                        dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value = currentBarcode;
                    }
                    else if (currentBarcode.Length > 14 && currentBarcode.Substring(0, 2) == "29")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref currentBarcode, ref BarAmount, false, ref BarQty);
                        if (BarQty == 0)
                            BarQty = 1;
                        dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value = currentBarcode;
                    }

                    // The query runs again with the rewritten barcode from the cell and replaces
                    // both dtTable and view1. If no parsing branch fired, the same text is
                    // searched again.
                    dtTable = new Products().GetProductsForSalesTransactionsByCode(
                        dgvInventory.CurrentRow.Cells["BarcodeNumber"].FormattedValue.ToString(), batchno, nWarehouseId,
                        VOUCHERTYPE, false);
                    view1 = dtTable.DefaultView;
                    // With this setting on, one match that is not flagged as a weighing-scale item
                    // is rejected. The cell and txtData are cleared, a beep is played from
                    // beep.wav in the working directory, and the method returns. Errors while
                    // playing the sound are ignored, so a missing file does not stop the
                    // rejection.
                    if (ZenbeVia.Settings.InventorySettings
                        .AllowOnlyScanProductMarkedAsWeighingScaleItems && dtTable.Rows.Count == 1)
                    {
                        if (!Convert.ToBoolean(dtTable.Rows[0]["isweighingscaleitem"].ToString()))
                        {
                            dgvInventory.CurrentCell.Value = "";
                            txtData.Text = "";
                            try
                            {
                                SoundPlayer player =
                                    new SoundPlayer(Environment.CurrentDirectory.ToString() + @"\beep.wav");
                                player.Play();
                            }
                            catch (Exception ex)
                            {
                            }

                            return;
                        }
                    }
                }
            }

            // A code that is still unknown goes to the search popup when popup search is enabled
            // and txtData has text, and the method returns.
            if (dtTable.Rows.Count == 0)
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("BarcodeNumber");
                    return;
                }

            // Without a popup, an unknown code clears the cell and txtData and plays the beep. No
            // other branch of the chain runs, so the method then ends through the finally block.
            if (dtTable.Rows.Count == 0)
            {
                dgvInventory.CurrentCell.Value = "";
                txtData.Text = "";
                try
                {
                    SoundPlayer player = new SoundPlayer(Environment.CurrentDirectory.ToString() + @"\beep.wav");
                    player.Play();
                }
                catch (Exception ex)
                {
                }
            }
            else if (dtTable.Rows.Count > 1)
            {
                // Several matching rows open the batch selection grid. It is keyed by the first
                // row's ProductID and labelled with its product code and name joined by a hyphen,
                // for example "A12-Rice".
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtTable.Rows[0]["ProductID"].ToString()),
                    dtTable.Rows[0]["productcode"] + "-" + dtTable.Rows[0]["productname"]);
            }
            else if (dtTable.Rows.Count == 1)
            {
                // The duplicate check runs only when duplication messages are on and auto
                // increment is off. It is keyed by barcode and unit id, and a true result stops
                // filling this row.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)  if (CheckDuplicateItem(dtTable.Rows[0]["barcodenumber"].ToString(), dtTable.Rows[0]["unitid"].ToString())) return;

                // The bed column is taken as the batch expiry date. A date of today or earlier
                // plays errormsg.wav and asks Yes/No, with No as the default button. Answering No
                // leaves the row unfilled.
                if (Convert.ToDateTime(dtTable.Rows[0]["bed"].ToString()) <= DateTime.Today.Date)
                {
                    try
                    {
                        SoundPlayer player = new SoundPlayer(Environment.CurrentDirectory.ToString() + @"\errormsg.wav");
                        player.Play();
                    }
                    catch (Exception ex)
                    {
                    }

                    if (General.ShowMessageBox(" Batch has Expired on " +
                                               Convert.ToDateTime(dtTable.Rows[0]["bed"].ToString()).ToShortDateString() +
                                               "!, Do you want to Continue?",
                            "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2,
                            MessageBoxOptions.DefaultDesktopOnly, false) ==
                        DialogResult.No)
                    {
                        return;
                    }
                }

                if (ZenbeVia.Settings.InventorySettings.BlockHoldItems)
                    if (dtTable.Rows.Count > 0)
                    {
                        // The ProductName column is parsed as an integer here and in the later
                        // product calls, so it carries a numeric product key, not text. Any held
                        // quantity above zero blocks the sale and shows a message.
                        var HoldQty = CheckHoldItems(Convert.ToInt64(dtTable.Rows[0]["ProductName"].ToString()));
                        if (HoldQty > 0)
                        {
                            General.ShowMessageBox("Stock Hold, Cannot sell this Item !", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                    }

                // These base fields are copied first. The unit columns written here are the
                // defaults, which the UnitFound, PriceFound and sales-unit branches may overwrite.
                // Numerator and denominator go into Combo1 and Combo2, and unitmeasurement goes
                // into ArticleCode.
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dtTable.Rows[0]["productcode"].ToString();
                dgvInventory.CurrentRow.Cells["Description"].Value = dtTable.Rows[0]["productname"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dtTable.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["BarcodeNumber"].Value = dtTable.Rows[0]["barcodenumber"].ToString();
                dgvInventory.CurrentRow.Cells["Combo1"].Value = dtTable.Rows[0]["numerator"].ToString();
                dgvInventory.CurrentRow.Cells["ProductName"].Value = dtTable.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["Estimate"].Value = dtTable.Rows[0]["Estimate"].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = dtTable.Rows[0]["unitname"].ToString();
                dgvInventory.CurrentRow.Cells["UnitID"].Value = dtTable.Rows[0]["unitid"].ToString();
                dgvInventory.CurrentRow.Cells["Combo2"].Value = dtTable.Rows[0]["denominator"].ToString();
                dgvInventory.CurrentRow.Cells["MfgDate"].Value = dtTable.Rows[0]["MfgDate"].ToString();
                dgvInventory.CurrentRow.Cells["ArticleCode"].Value = dtTable.Rows[0]["unitmeasurement"].ToString();
                dgvInventory.CurrentRow.Cells["Remarks"].Value = dtTable.Rows[0]["Remarks"].ToString();
                dgvInventory.CurrentRow.Cells["TaxClass"].Value = dtTable.Rows[0]["TaxClass"].ToString();

                // With a packing-unit match, the row switches to that unit, and QtyGvn becomes the
                // pack size that scales MRP and cost further down. The SRate set here is the
                // packing price, formatted with the shared numeric format.
                if (UnitFound)
                {
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dtTable.Rows[0]["packingunitname"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitID"].Value = dtTable.Rows[0]["packingunitid"].ToString();
                    QtyGvn = Convert.ToDouble(ZenbeVia.General.Val(dtTable.Rows[0]["packingqty"].ToString()));
                    dgvInventory.CurrentRow.Cells["SRate"].Value =
                        ZenbeVia.General.Val(dtTable.Rows[0]["packingsprice"].ToString()).ToString(
                            ZenbeVia.General.GetNumericFormat());
                }

                // This runs after the UnitFound block, so when both flags are set the
                // price-packing unit, quantity and price replace the packing ones.
                if (PriceFound)
                {
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dtTable.Rows[0]["pricepackingunitname"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitID"].Value = dtTable.Rows[0]["pricepackingunitid"].ToString();
                    QtyGvn = Convert.ToDouble(ZenbeVia.General.Val(dtTable.Rows[0]["pricepackingqty"].ToString()));
                    dgvInventory.CurrentRow.Cells["SRate"].Value = ZenbeVia.General.Val(dtTable.Rows[0]["pricepackingsprice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // For a per-unit barcode hit, the unit's own selling price is used as long as it
                // is positive.
                if (PackingFound && ZenbeVia.General.Val(dtTable.Rows[0]["unitsprice"].ToString()) > 0)
                    dgvInventory.CurrentRow.Cells["SRate"].Value =
                        ZenbeVia.General.Val(dtTable.Rows[0]["unitsprice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                // If no earlier source left a positive rate in SRate, the product's base sales
                // price fills it in. For example, a packing price of 0 leaves SRate at zero, and
                // an sprice of 25 then fills it.
                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SRate"].Value) == 0 &&
                    ZenbeVia.General.Val(dtTable.Rows[0]["sprice"].ToString()) > 0)
                    dgvInventory.CurrentRow.Cells["SRate"].Value =
                        ZenbeVia.General.Val(dtTable.Rows[0]["sprice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                // Rate gets oprate and CostPrice gets the per-unit cost. When a pack multiplier
                // exists, cost is scaled by it: a cost of 40 with QtyGvn 12 gives 480.
                dgvInventory.CurrentRow.Cells["Qty"].Tag = "0";
                dgvInventory.CurrentRow.Cells["Rate"].Value = dtTable.Rows[0]["oprate"].ToString();
                dgvInventory.CurrentRow.Cells["MRP"].Value = dtTable.Rows[0]["mrp"].ToString();
                dgvInventory.CurrentRow.Cells["CostPrice"].Value = dtTable.Rows[0]["CostPrice"].ToString();
                if (QtyGvn > 0)
                    dgvInventory.CurrentRow.Cells["CostPrice"].Value = (General.Val(dtTable.Rows[0]["CostPrice"].ToString()) * QtyGvn);
                dgvInventory.CurrentRow.Cells["quantitystock"].Value = dtTable.Rows[0]["serialnumber"].ToString();
                dgvInventory.CurrentRow.Cells["TransactionItemID"].Value = "0";
                // ArticleType gets the quantity the product keeps for the row's current unit id.
                // It is overwritten with QtyGvn further down whenever a pack multiplier is in use.
                var UnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                dgvInventory.CurrentRow.Cells["ArticleType"].Value = UnitQty.ToString();
                dgvInventory.CurrentRow.Cells["AvailableStock"].Value = ZenbeVia.General.Val(dtTable.Rows[0]["AvailableStock"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                // Stock at zero or below is shown in red in AvailableStock and Column19. Otherwise
                // AvailableStock takes the Description cell's colour, which clears red left by an
                // earlier item in this row.
                if (ZenbeVia.General.Val(dtTable.Rows[0]["AvailableStock"].ToString()) <= 0)
                {
                    dgvInventory.CurrentRow.Cells["AvailableStock"].Style.ForeColor = Color.Red;
                    dgvInventory.CurrentRow.Cells["Column19"].Style.ForeColor = Color.Red;
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["AvailableStock"].Style.ForeColor = dgvInventory.CurrentRow.Cells["Description"].Style.ForeColor;
                    dgvInventory.CurrentRow.Cells["AvailableStock"].Style.ForeColor = dgvInventory.CurrentRow.Cells["Description"].Style.ForeColor;
                }

                // The default quantity of 1 goes only into an empty Qty cell. A quantity read from
                // a scale barcode then replaces whatever Qty holds.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    if (dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() == "")
                            dgvInventory.CurrentRow.Cells["Qty"].Value = "1";

                if (BarQty > 0)
                    dgvInventory.CurrentRow.Cells["Qty"].Value = BarQty.ToString();

                // The per-warehouse stock detail is fetched only while Column19 is visible, which
                // saves a query when the column is hidden.
                if (dgvInventory.Columns["Column19"].Visible)
                {
                    dgvInventory.CurrentRow.Cells["Column19"].Value =
                        new Products().GetProductWarehouseStockdetails(
                            dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString(),
                            cbWarehouse.SelectedValue.ToString());
                }

                // When the matched pack has no price of its own, the rate is built from the base
                // prices. For example, sprice 10 and MRP 12 with QtyGvn 6 give SRate 60 and MRP
                // 72. The UnitFound branch records the multiplier in StripQty, and the PriceFound
                // branch records it in ArticleType.
                if (UnitFound)
                {
                    if (ZenbeVia.General.Val(dtTable.Rows[0]["packingsprice"].ToString()) == 0)
                        if (QtyGvn > 0)
                        {
                            double ArticlePrice = ZenbeVia.General.Val(dtTable.Rows[0]["sprice"].ToString());
                            double ArtMRP = ZenbeVia.General.Val(dtTable.Rows[0]["mrp"].ToString());

                            dgvInventory.CurrentRow.Cells["SRate"].Value = ArticlePrice * QtyGvn;
                            dgvInventory.CurrentRow.Cells["MRP"].Value = ArtMRP * QtyGvn;
                            dgvInventory.CurrentRow.Cells["StripQty"].Value = QtyGvn.ToString();
                        }
                }
                else if (PriceFound)
                {
                    if (ZenbeVia.General.Val(dtTable.Rows[0]["pricepackingsprice"].ToString()) == 0)
                        if (QtyGvn > 0)
                        {
                            double ArtOPPrice = ZenbeVia.General.Val(dtTable.Rows[0]["sprice"].ToString());
                            double ArtMRP = ZenbeVia.General.Val(dtTable.Rows[0]["mrp"].ToString());
                            dgvInventory.CurrentRow.Cells["SRate"].Value = ArtOPPrice * QtyGvn;
                            dgvInventory.CurrentRow.Cells["MRP"].Value = ArtMRP * QtyGvn;
                            dgvInventory.CurrentRow.Cells["ArticleType"].Value = QtyGvn.ToString();
                        }
                }
                else
                {
                    // With no packing flag, a positive unit price from a per-unit barcode wins.
                    // Otherwise the base price is multiplied by QtyGvn, or used as it is when
                    // there is no multiplier. The standard price is kept only for the DBID_VALUE
                    // code compared here.
                    if (PackingFound && ZenbeVia.General.Val(dtTable.Rows[0]["unitsprice"].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["SRate"].Value =
                            ZenbeVia.General.Val(dtTable.Rows[0]["unitsprice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else if (QtyGvn > 0)
                    {
                        double ArtSPrice = ZenbeVia.General.Val(dtTable.Rows[0]["sprice"].ToString());
                        double ArtMRP = ZenbeVia.General.Val(dtTable.Rows[0]["mrp"].ToString());
                        dgvInventory.CurrentRow.Cells["SRate"].Value = ArtSPrice * QtyGvn;
                        dgvInventory.CurrentRow.Cells["MRP"].Value = ArtMRP * QtyGvn;
                        if (ZenbeVia.General.DBID_VALUE == "IN0540") nla_Stdsalesprice = ArtSPrice * QtyGvn;
                        dgvInventory.CurrentRow.Cells["ArticleType"].Value = QtyGvn.ToString();
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["SRate"].Value =
                            ZenbeVia.General.Val(dtTable.Rows[0]["sprice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        if (ZenbeVia.General.DBID_VALUE == "IN0540") nla_Stdsalesprice = ZenbeVia.General.Val(dtTable.Rows[0]["sprice"].ToString());
                    }
                }

                // MRP and cost are recalculated from the table's per-unit values, not from the
                // cells. Repeating the scaling done above therefore gives the same result and does
                // not multiply twice: an MRP of 5 with QtyGvn 4 stays 20.
                if (QtyGvn > 0)
                {
                    double CostPrice = ZenbeVia.General.Val(dtTable.Rows[0]["CostPrice"].ToString());
                    double PerkgPriceValue = ZenbeVia.General.Val(dtTable.Rows[0]["mrp"].ToString());
                    dgvInventory.CurrentRow.Cells["MRP"].Value = PerkgPriceValue * QtyGvn;
                    dgvInventory.CurrentRow.Cells["CostPrice"].Value = CostPrice * QtyGvn;
                    dgvInventory.CurrentRow.Cells["ArticleType"].Value = QtyGvn.ToString();
                }

                // When the row matched through none of the pack paths and the product's sales unit
                // differs from its stock unit, the row is moved to the sales unit. For example,
                // unitid 1, salesunitid 4, unitqty 6 and sprice 15 give SRate 90, unless the
                // purchasediscount column of the unit details is positive, in which case that
                // value is used as the rate.
                if (Convert.ToInt32(dtTable.Rows[0]["salesunitid"].ToString()) > 0 && !PackingFound && !UnitFound &&
                    !PriceFound &&
                    dtTable.Rows[0]["unitid"].ToString() != dtTable.Rows[0]["salesunitid"].ToString())
                {
                    DataSet DispDetails = new DataSet();
                    DispDetails = new UnitofMeasures().LoadUnitDetails(
                        dtTable.Rows[0]["ProductName"].ToString(), dtTable.Rows[0]["salesunitid"].ToString());
                    if (DispDetails.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Unit"].Value =
                            DispDetails.Tables[0].Rows[0]["unitname"].ToString();
                        QtyGvn = Convert.ToDouble(DispDetails.Tables[0].Rows[0]["unitqty"].ToString());
                        if (Convert.ToDouble(DispDetails.Tables[0].Rows[0]["purchasediscount"]) > 0)
                        {
                            dgvInventory.CurrentRow.Cells["SRate"].Value =
                                Convert.ToDouble(DispDetails.Tables[0].Rows[0]["purchasediscount"]).ToString(
                                    ZenbeVia.General.GetNumericFormat());
                        }
                        else
                        {
                            if (QtyGvn > 0)
                                dgvInventory.CurrentRow.Cells["SRate"].Value =
                                    (ZenbeVia.General.Val(dtTable.Rows[0]["sprice"].ToString()) *
                                     QtyGvn).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                    }

                    // UnitID is set to the sales unit even when no unit-detail row came back. In
                    // that case QtyGvn keeps its earlier value and the unit name is not changed.
                    dgvInventory.CurrentRow.Cells["UnitID"].Value = dtTable.Rows[0]["salesunitid"].ToString();
                    if (QtyGvn > 0)
                    {
                        dgvInventory.CurrentRow.Cells["CostPrice"].Value =
                            ZenbeVia.General.Val(dtTable.Rows[0]["CostPrice"].ToString()) * QtyGvn;
                        dgvInventory.CurrentRow.Cells["MRP"].Value =
                            ZenbeVia.General.Val(dtTable.Rows[0]["mrp"].ToString()) * QtyGvn;
                        dgvInventory.CurrentRow.Cells["ArticleType"].Value = QtyGvn.ToString();
                    }
                }

                // A VAT form keeps a single tax rate in S.Tax. Other forms fill the GST split
                // columns. Prefixing "0" makes an empty or DBNull value read as 0, and "0"+"18"
                // parses to 18. Tax uses "0.##", so 18 shows as "18" and 2.5 as "2.5".
                if (FORMTYPE == "VAT")
                {
                    dgvInventory.CurrentRow.Cells["S.Tax"].Value = Convert.ToDouble(dtTable.Rows[0]["taxclass"]).ToString("0.00");
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["Tax"].Value = Convert.ToDouble("0" + dtTable.Rows[0]["taxpercent"]).ToString("0.##");
                    dgvInventory.CurrentRow.Cells["CGST"].Value = Convert.ToDouble("0" + dtTable.Rows[0]["cgst"]).ToString("0.00");
                    dgvInventory.CurrentRow.Cells["IGST"].Value = Convert.ToDouble("0" + dtTable.Rows[0]["igst"]).ToString("0.00");
                    dgvInventory.CurrentRow.Cells["SGST2"].Value = Convert.ToDouble("0" + dtTable.Rows[0]["sgst2"]).ToString("0.00");
                    dgvInventory.CurrentRow.Cells["CGST2"].Value = Convert.ToDouble("0" + dtTable.Rows[0]["cgst2"]).ToString("0.00");
                    dgvInventory.CurrentRow.Cells["SGST1"].Value = Convert.ToDouble("0" + dtTable.Rows[0]["sgst1"]).ToString("0.00");
                }

                double SalesPrice = 0;
                // A non-zero price for the chosen price category and unit replaces the rate below.
                // Zero means there is no category price, and the category discount is fetched and
                // written into Discount instead.
                SalesPrice =
                    new Products().GetProductPriceCategorySalesPrice(
                        Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductName"].Value),
                        Convert.ToInt32(cbPriceCategory.SelectedValue),
                        Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                double Discount = 0;

                if (SalesPrice == 0)
                {
                    Discount = new Products().GetProductPriceCategorySalesDiscount(
                        Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductName"].Value),
                        Convert.ToInt32(cbPriceCategory.SelectedValue),
                        Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));

                    dgvInventory.CurrentRow.Cells["Discount"].Value = Discount;
                }

                double mrpRate = 0;
                // Column15 keeps the rate as it stood before the category price. It is rewritten
                // with the category rate only where a scheme discount or special price is applied
                // later.
                mrpRate = Convert.ToDouble(dgvInventory.CurrentRow.Cells["SRate"].Value);
                dgvInventory.CurrentRow.Cells["Column15"].Value = mrpRate;
                if (SalesPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells["SRate"].Value = SalesPrice;
                    mrpRate = Convert.ToDouble(dgvInventory.CurrentRow.Cells["SRate"].Value);
                    if (ZenbeVia.General.DBID_VALUE == "IN0540") nla_Stdsalesprice = SalesPrice;
                    // LoadSchemeDiscount is expected to leave the product's percentage in the
                    // form's SchemeDiscount, which is read right after the call. A positive value
                    // becomes the row discount with mode "P". Otherwise the row discount is the
                    // local Discount, which is 0 on this branch.
                    if (InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(dtTable.Rows[0]["ProductID"].ToString()));
                        if (SchemeDiscount > 0)
                        {
                            Discount = SchemeDiscount;
                            dgvInventory.CurrentRow.Cells["DiscountMode"].Value = "P";
                            dgvInventory.CurrentRow.Cells["Column15"].Value = mrpRate;
                        }
                    }

                    dgvInventory.CurrentRow.Cells["Discount"].Value = Discount;
                }

                // The scheme discount is checked again whatever the outcome of the category price,
                // so a scheme percentage replaces a category discount. Applied records that some
                // scheme has already set the row's price terms.
                if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                {
                    bool Applied = false;
                    LoadSchemeDiscount(Convert.ToInt64(dtTable.Rows[0]["ProductID"].ToString()));

                    if (SchemeDiscount > 0)
                    {
                        Discount = SchemeDiscount;
                        dgvInventory.CurrentRow.Cells["DiscountMode"].Value = "P";
                        Applied = true;
                    }

                    dgvInventory.CurrentRow.Cells["Discount"].Value = Discount;
                    if (SchemeDiscount == 0)
                    {
                        double SpecialRate = 0;
                        var LoadSpecialSpriceOrAll = true;
                        DataTable SpecialTable = new DataTable();
                        // The quantity-limited special price fills Column11 with its threshold,
                        // Column13 with its rate, SchemeType, and the "L" marker in Column10.
                        // Without a scheme they are reset to "0", "0" and an empty type, so values
                        // from a previous item are cleared.
                        SpecialTable = SelectQtyLimitSpecialSchemePrice(
                            Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductName"].Value),
                            Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                        if (SpecialTable.Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["Column11"].Value =
                                SpecialTable.Rows[0]["graterorequalto"].ToString();
                            dgvInventory.CurrentRow.Cells["Column13"].Value =
                                SpecialTable.Rows[0]["rate"].ToString();
                            dgvInventory.CurrentRow.Cells["SchemeType"].Value =
                                SpecialTable.Rows[0]["SchemeType"].ToString();
                            dgvInventory.CurrentRow.Cells["Column10"].Value = "L";
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["Column11"].Value = "0";
                            dgvInventory.CurrentRow.Cells["Column13"].Value = "0";
                            dgvInventory.CurrentRow.Cells["SchemeType"].Value = "";
                        }

                        // For a non-"E" scheme that has a threshold but no fixed rate,
                        // CheckSpecialSpriceLimitReached decides, from the threshold and row
                        // index, whether the limit has been reached. A true result blocks the
                        // plain special price and marks the row as handled.
                        if (!dgvInventory.CurrentRow.Cells["SchemeType"].Value.ToString().Equals("E") &&
                            Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["Column13"].Value) == 0 &&
                            Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["Column11"].Value) > 0)
                        {
                            if (CheckSpecialSpriceLimitReached(
                                Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["Column11"].Value),
                                dgvInventory.CurrentRow.Index))
                            {
                                LoadSpecialSpriceOrAll = false;
                                Applied = true;
                            }
                        }

                        if (LoadSpecialSpriceOrAll &&
                            !dgvInventory.CurrentRow.Cells["SchemeType"].Value.ToString().Equals("E"))
                        {
                            // A positive special price becomes the rate with discount mode "P",
                            // and Column15 keeps the rate as it was before, for reference.
                            SpecialRate = LoadSpecialSchemePrice(
                                Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductName"].Value),
                                Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                            if (SpecialRate > 0)
                            {
                                dgvInventory.CurrentRow.Cells["SRate"].Value =
                                    SpecialRate.ToString(ZenbeVia.General.GetNumericFormat());
                                dgvInventory.CurrentRow.Cells["DiscountMode"].Value = "P";
                                dgvInventory.CurrentRow.Cells["Column15"].Value = mrpRate;
                            }
                        }

                        // For the DBID_VALUE code compared here, a special price also sets the
                        // discount to 5.
                        if (ZenbeVia.General.DBID_VALUE == "IN0535")
                        {
                            if (SpecialRate > 0)
                                dgvInventory.CurrentRow.Cells["Discount"].Value = "5";
                        }

                        // If nothing has set the price yet, an "E" scheme with a threshold goes to
                        // the exact-quantity handler. Any other scheme type tries a quantity
                        // discount scheme instead, and it applies only when both threshold and
                        // rate are positive. Both values are parsed as integers, so they must be
                        // whole-number text, and an empty value reads as 0.
                        if (SpecialRate == 0 && !Applied)
                        {
                            if (dgvInventory.CurrentRow.Cells["SchemeType"].Value.ToString().Equals("E"))
                            {
                                if (Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["Column11"].Value) > 0)
                                {
                                    ApplySpecialSpriceExactQtyLimitReached(
                                        Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["Column11"].Value),
                                        dgvInventory.CurrentRow.Index);
                                }
                            }
                            else
                            {
                                DataTable Schemedetails = new DataTable();
                                Schemedetails = LoadQtyDiscountScheme(
                                    Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductName"].Value),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (Schemedetails.Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Column11"].Value =
                                        Schemedetails.Rows[0]["graterorequalto"].ToString();
                                    dgvInventory.CurrentRow.Cells["Column13"].Value =
                                        Schemedetails.Rows[0]["rate"].ToString();
                                    dgvInventory.CurrentRow.Cells["Column10"].Value = "L";
                                    if (Convert.ToInt32("0" + Schemedetails.Rows[0]["graterorequalto"].ToString()) > 0 &&
                                        Convert.ToInt32("0" + Schemedetails.Rows[0]["rate"].ToString()) > 0)
                                    {
                                        ApplyQtyDiscount(
                                            Convert.ToInt32("0" + Schemedetails.Rows[0]["graterorequalto"].ToString()),
                                            Convert.ToInt32("0" + Schemedetails.Rows[0]["rate"].ToString()),
                                            dgvInventory.CurrentRow.Index);
                                        dgvInventory.CurrentRow.Cells["DiscountMode"].Value = "P";
                                    }
                                }
                            }
                        }
                    }
                }

                // Bf records that the rate came from this party's last sale, and that changes the
                // tax handling below. A.R starts as the final scheme-adjusted rate.
                var Bf = false;
                dgvInventory.CurrentRow.Cells["A.R"].Value = dgvInventory.CurrentRow.Cells["SRate"].Value;
                // The last sale rate is looked up only for a named party that is neither the
                // default customer ledger nor a cash or bank ledger. Lookup errors are ignored and
                // leave the rate at 0, which means it is not used.
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                    if (Convert.ToInt64(cbParty.SelectedValue) !=
                        ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID)
                        if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) &&
                            !new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        {
                            var LastRate = 0.0;
                            try
                            {
                                LastRate = new Products().GetPartyLastSalesRate(
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString(),
                                    cbParty.SelectedValue.ToString(),
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            }
                            catch (Exception ex)
                            {
                            }

                            if (ZenbeVia.General.Val(LastRate) > 0)
                            {
                                dgvInventory.CurrentRow.Cells["SRate"].Value = LastRate;
                                Bf = true;
                            }
                        }

                // A price read from a weighing-scale barcode is applied last, so it replaces every
                // category, scheme or last-rate value in both SRate and A.R.
                if (BarAmount > 0)
                {
                    dgvInventory.CurrentRow.Cells["SRate"].Value = BarAmount.ToString();
                    dgvInventory.CurrentRow.Cells["A.R"].Value = BarAmount.ToString();
                }

                var BaseRate = 0.0;
                var CGST = 0.0;
                var SGST = 0.0;
                var IGST = 0.0;
                var SGST2 = 0.0;
                var CGST2 = 0.0;
                var SGST1 = 0.0;
                var GSTRateBeforeTax = 0.0;
                CGST = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["CGST"].Value.ToString());
                SGST = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SGST"].Value.ToString());
                IGST = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["IGST"].Value.ToString());
                SGST2 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SGST2"].Value.ToString());
                CGST2 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["CGST2"].Value.ToString());
                SGST1 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SGST1"].Value.ToString());
                // The total GST rate is the sum of the six split columns, so CGST 9 and SGST 9
                // give 18. A blank cell reads as 0 through the "0" prefix.
                GSTRateBeforeTax = CGST + SGST + IGST + SGST2 + CGST2 + SGST1;
                // This tax-rate handling is skipped for the DBID_VALUE code compared here. When
                // FORMTYPE is empty, every tax column in the row is zeroed, and the row is then
                // treated as untaxed.
                if (ZenbeVia.General.DBID_VALUE != "IN0540")
                {
                    if (FORMTYPE == "")
                    {
                        CGST = 0;
                        SGST = 0;
                        IGST = 0;
                        SGST2 = 0;
                        CGST2 = 0;
                        SGST1 = 0;
                        GSTRateBeforeTax = 0;
                        dgvInventory.CurrentRow.Cells["CGST"].Value = 0;
                        dgvInventory.CurrentRow.Cells["Tax"].Value = 0;
                        dgvInventory.CurrentRow.Cells["IGST"].Value = 0;
                        dgvInventory.CurrentRow.Cells["SGST2"].Value = 0;
                        dgvInventory.CurrentRow.Cells["CTotal"].Value = 0;
                        dgvInventory.CurrentRow.Cells["CGST1"].Value = 0;
                        dgvInventory.CurrentRow.Cells["SGST"].Value = 0;
                        dgvInventory.CurrentRow.Cells["CGST2"].Value = 0;
                        dgvInventory.CurrentRow.Cells["SGST1"].Value = 0;
                    }

                    // When the rate is not shown before tax, A.R holds the tax-inclusive amount:
                    // SRate 100 at 18% gives 118.
                    if (GSTRateBeforeTax > 0 && !chkShowRateBeforeTax.Checked)
                    {
                        var RateIncTax =
                            ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SRate"].Value.ToString()) *
                            (1 + GSTRateBeforeTax / 100);
                        dgvInventory.CurrentRow.Cells["A.R"].Value = RateIncTax.ToString(General.GetNumericFormat());
                    }
                    else if (GSTRateBeforeTax > 0 && chkShowRateBeforeTax.Checked && Bf)
                    {
                        var BaseRateIncTax = General.Val(dgvInventory.CurrentRow.Cells["SRate"].Value.ToString()) *
                                             (1 + GSTRateBeforeTax / 100);
                        dgvInventory.CurrentRow.Cells["A.R"].Value = BaseRateIncTax.ToString(
                            General.GetNumericFormat());
                    }

                    // Otherwise the loaded price in A.R is treated as tax-inclusive and SRate is
                    // reduced to the base rate with four decimals: 118 at 18% gives 100.0000.
                    if (GSTRateBeforeTax > 0 && chkShowRateBeforeTax.Checked && !Bf)
                    {
                        BaseRate =
                            Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["A.R"].Value.ToString()) /
                            (1 + GSTRateBeforeTax / 100);
                        dgvInventory.CurrentRow.Cells["SRate"].Value =
                            BaseRate.ToString("0.0000");
                    }
                }

                // The customer pole display shows the description together with the rate held in
                // A.R.
                ZenbeVia.General.ShowPoleDisplay(
                    dgvInventory.CurrentRow.Cells["Description"].Value.ToString(),
                    "Rate : " +
                    dgvInventory.CurrentRow.Cells["A.R"].Value.ToString());

                // The row header shows a 1-based line number, so the first grid row is labelled
                // "1".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                if (chkShowProductInfoPopus.Checked)
                    RefreshProductInfo(dtTable.Rows[0]["ProductID"].ToString());

                // In plain entry mode, a row with a positive rate sends focus to the first
                // writable column of the next row. A row with a zero rate keeps focus on SRate so
                // a price is entered before moving on.
                if (!chkQtyAfterBarcode.Checked && !chkAutoIncrement.Checked)
                {
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SRate"].Value) > 0)
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,
                            dgvInventory.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["SRate"].Index,
                            dgvInventory.CurrentCell.RowIndex];
                    }
                }
                else
                {
                    var BarHasUnitPrice = false;
                    // A scan that carried its own quantity or price is never merged with an
                    // existing row.
                    if (BarQty > 0 || BarAmount > 0)
                        BarHasUnitPrice = true;
                    long nRowCount = 0;
                    nRowCount = dgvInventory.FirstFreeRow;
                    // A repeat auto-increment scan is merged only when Column10 is blank, that is,
                    // when no quantity-limited or quantity-discount scheme has marked the row.
                    // Rows are searched up to FirstFreeRow for the same barcode and unit, and the
                    // current row is skipped.
                    if (chkAutoIncrement.Checked && !BarHasUnitPrice &&
                        dgvInventory.CurrentRow.Cells["Column10"].FormattedValue == "")
                    {
                        var serialNo = dtTable.Rows[0]["serialnumber"].ToString();
                        var itemBarcode = dtTable.Rows[0]["barcodenumber"].ToString();
                        var unitName = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["Unit"]
                            .FormattedValue.ToString();
                        for (var i = 0; i < nRowCount; i++)
                            if (i != dgvInventory.CurrentRow.Index)
                                if (dgvInventory.Rows[i].Cells["BarcodeNumber"].FormattedValue.ToString() == itemBarcode &&
                                    unitName == dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString())
                                {
                                    // Without a serial number, the existing row's quantity goes up
                                    // by 1, or by the scale quantity, and it is recalculated while
                                    // focused. For example, qty 3 becomes 4. The scan row is then
                                    // cleared, and focus returns to it for the next scan.
                                    if (serialNo == "")
                                    {
                                        var CurRowUsed = dgvInventory.CurrentRow.Index;
                                        double QtyToAdd = 1;
                                        if (BarQty > 0)
                                            QtyToAdd = BarQty;
                                        dgvInventory.Rows[i].Cells["Qty"].Value =
                                            (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Qty"].Value) + QtyToAdd).ToString();
                                        dgvInventory.CurrentCell =
                                            dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                        CalculateRowAmount(-1);
                                        dgvInventory.ClearRow(CurRowUsed);
                                        dgvInventory.CurrentCell =
                                            dgvInventory[dgvInventory.CurrentCell.ColumnIndex, CurRowUsed];
                                        txtData.Text = "";
                                        return;
                                    }

                                    // With serial numbers, an unseen serial is appended to that
                                    // row's quantitystock list with " : ", so "S1" becomes "S1 :
                                    // S2", and the quantity goes up. A serial already listed shows
                                    // the 1-based line where it was entered and clears the scan
                                    // row.
                                    if (dgvInventory.Rows[i].Cells["quantitystock"].FormattedValue.ToString()
                                            .IndexOf(serialNo) == -1)
                                    {
                                        double QtyToAdd = 1;
                                        if (BarQty > 0)
                                            QtyToAdd = BarQty;
                                        var CurRowUsed = dgvInventory.CurrentRow.Index;
                                        dgvInventory.Rows[i].Cells["Qty"].Value =
                                            (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Qty"].Value) +
                                             QtyToAdd).ToString();
                                        dgvInventory.Rows[i].Cells["quantitystock"].Value =
                                            dgvInventory.Rows[i].Cells["quantitystock"].Value + " : " + serialNo;
                                        dgvInventory.CurrentCell =
                                            dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                        CalculateRowAmount(-1);
                                        dgvInventory.ClearRow(CurRowUsed);
                                        dgvInventory.CurrentCell =
                                            dgvInventory[dgvInventory.CurrentCell.ColumnIndex, CurRowUsed];
                                        return;
                                    }
                                    else
                                    {
                                        ZenbeVia.General.ShowMessageBox(
                                            "Item already entered in line No : " + (i + 1), "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.DefaultDesktopOnly, false);
                                        dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                        txtData.Text = "";
                                        return;
                                    }
                                }
                    }
                    // The standard price is stored on the row here. It stays 0 unless a pricing
                    // path for the fixed DBID_VALUE code set it.
                    dgvInventory.CurrentRow.Cells["Column18"].Value = nla_Stdsalesprice;
                    // An index of -1 means there is no Qty column to stop at. Auto increment with
                    // a positive rate forces -1, so the row is finished and focus goes to the
                    // first free row, ready for the next scan. A zero rate instead keeps focus on
                    // SRate.
                    var ColumnIndex = dgvInventory.GetNextVisibleColumn("Qty",
                        dgvInventory.Columns["Description"].Index);
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SRate"].Value) > 0 &&
                        chkAutoIncrement.Checked)
                        ColumnIndex = -1;
                    if (ColumnIndex != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[ColumnIndex, dgvInventory.CurrentCell.RowIndex];
                    }
                    else if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SRate"].Value) > 0)
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,
                            dgvInventory.FirstFreeRow];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[
                            dgvInventory.Columns["SRate"].Index,
                            dgvInventory.CurrentCell.RowIndex];
                    }
                }

                // Saving is enabled for users with add rights. When inventory transaction entry is
                // turned off, save, edit and delete are disabled in any case.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                // On this full-fill path the summary state is restored here, and the finally block
                // restores it again.
                dgvInventory.ShowAutoSummary = ShowAutoSummary;
            }
            }
            finally
            {
                // Restoring here covers every early return and any exception, so the grid does not
                // stay with its summary turned off.
                dgvInventory.ShowAutoSummary = ShowAutoSummary;
            }
        }
    }
}

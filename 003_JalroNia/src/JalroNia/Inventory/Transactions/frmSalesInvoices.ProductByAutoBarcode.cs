/*
 * Resolves a code typed or scanned into the current row of the sales invoice grid into one product
 * and fills that row with its name, units, quantity, prices, VAT and scheme discounts. It fetches
 * candidate products once for the code, name and warehouse, then narrows that result with a chain
 * of in-memory row filters. Only when every filter comes back empty does it try a units lookup and
 * then weighing-scale barcode parsing. No match ends in an error sound or the search popup,
 * several matches open the batch grid, and exactly one match fills the row. The flags set while
 * matching, together with the locals Qty, WeighedQty and GrossPrice, decide which price and
 * quantity cells later steps overwrite, so the order of the pricing steps matters. The form field
 * nla_Stdsalesprice is reset on entry and later written to the net-rate cell, and the method ends
 * by recalculating the row and moving the current cell.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.Data;
using ZenbeVia;
using static ZenbeVia.Settings;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using IxdeNex;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices
    {
        /// <summary>
        /// UseProductCode picks how the first filter matches. When false, the number parsed from
        /// the entered text is compared with the column bound to psAction. When true, the text is
        /// matched exactly against the product-code column, and the search-popup checks below are
        /// switched on.
        /// </summary>
        public void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Cleared on every call so a value left by the previous scan cannot reach the net-rate
            // cell of this row. Within this method it is set again only under the database-ID
            // checks further down.
            nla_Stdsalesprice = 0;

            // Typing X in the code cell of any row except the first clears that cell and moves to
            // the Qty cell of the row above, so the user can correct the previous quantity. The
            // Index > 0 test keeps RowIndex - 1 from pointing at row -1.
            if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells[psProductCode.Name].FormattedValue.ToString().ToUpper() == "X" && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == psProductCode.Name)
            {
                dgvInventory.CurrentCell.Value = "";
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns[this.Qty.Name].Index, dgvInventory.CurrentCell.RowIndex - 1];
                return;
            }

            // Qty is a unit multiplier taken from an alternate code, and 0 means no multiplier was
            // found. WeighedQty and GrossPrice are filled only by the weighing-scale parsers, and
            // 0 means the code was not a scale barcode.
            double Qty = 0;
            DataView dv = new DataView();
            double WeighedQty = 0;
            double GrossPrice = 0;
            // This is a working copy of the entered text. The scale parsers rewrite it by ref to
            // the bare item code and then write it back into the cell.
            string Barcode = dgvInventory.CurrentRow.Cells[psProductCode.Name].FormattedValue.ToString();
            string ProductName = "";
            // When the name cell is empty the entered code is used as the name, so the lookup
            // never receives an empty name.
            ProductName = dgvInventory.CurrentRow.Cells[psProductName.Name].FormattedValue.ToString();
            if (ProductName == "")
                ProductName = dgvInventory.CurrentRow.Cells[psProductCode.Name].FormattedValue.ToString();

            // Warehouse 1 is used when warehouses are not maintained. The "0" prefix turns a null
            // selection into "0", giving 0, and a selected value of 5 into "05", giving 5.
            long WarehouseID = 1;
            if (InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

            //If Enable Multi Warehouse Billing, The System will use Warehouse from Warehouse Cell in Product=Warehouse Grid
            if (InventorySettings.EnableMultiWarehouseBilling)
            {
                // With multi-warehouse billing, a positive warehouse ID stored in the row's
                // WarehouseID cell Tag overrides the combo's choice for this row. A missing Tag
                // reads as 0 and keeps the combo's value.
                if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[this.WarehouseID.Name].Tag) > 0)
                {
                    WarehouseID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[this.WarehouseID.Name].Tag);
                }
            }

            // This is the only database fetch for the in-memory matching. Each later filter
            // narrows this same view without querying again, until the units lookup and the scale
            // re-query further down.
            dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[psProductCode.Name].FormattedValue.ToString(), ProductName, WarehouseID, VOUCHERTYPE, false).DefaultView;
            // The summary row is hidden while the row's cells are rewritten. It is restored at the
            // end of the single-match path.
            bool IsAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // Matches by number, for example an entered "123" becomes the filter
                // "<column>=123".
                dv.RowFilter = dgvInventory.Columns[psAction.Name].DataPropertyName + "=" + General.Val(dgvInventory.CurrentRow.Cells[psProductCode.Name].Value.ToString());
            }
            else
            {
                // Single quotes are doubled so the filter expression stays well-formed. For
                // example, O'Neil becomes 'O''Neil'.
                dv.RowFilter = dgvInventory.Columns[psProductCode.Name].DataPropertyName + " = '" + dgvInventory.CurrentRow.Cells[psProductCode.Name].Value.ToString().Replace("'", "''") + "'";
            }
            //Check Barcode and Fetch Details
            DataTable dt = dv.ToTable();

            // The popup checks run only in product-code mode. With no match and text in txtData,
            // the product search popup opens, seeded with the product label text. With a match,
            // multi-warehouse billing on and no warehouse yet picked in that popup, the popup
            // opens to pick a warehouse. Either way this call ends there.
            if (UseProductCode)
            {
                // No product-code match: the popup takes over only when popup search is enabled
                // and txtData is not blank. Otherwise the fallback filters below still run.
                if (dt.Rows.Count == 0)
                {
                    if (InventorySettings.UsePopupWindowForItemSearch)
                    {
                        if (txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow(lblproductName.Text.Trim());
                            return;
                        }
                    }
                }
                else
                {
                    // A match was found, but under multi-warehouse billing the user must still
                    // choose the warehouse. A LastSelectedWarehouseIDOfItemPopupsSearch of 0 means
                    // none has been chosen yet.
                    if (InventorySettings.UsePopupWindowForItemSearch)
                    {
                        if (InventorySettings.EnableMultiWarehouseBilling)
                        {
                            if (General.LastSelectedWarehouseIDOfItemPopupsSearch == 0)
                            {
                                if (txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow("Warehouse");
                                    return;
                                }
                            }
                        }
                    }
                }
            }

            // Each fallback filter runs only if all earlier ones found nothing, and it replaces
            // the filter rather than adding to it. The flags record which kind of alternate code
            // matched, because pricing below treats portion codes, case codes, auto-summary codes
            // and internal barcodes differently.
            bool PortionCodeFound = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInventory.Columns[psPortionCode.Name].DataPropertyName + " = '" + dgvInventory.CurrentRow.Cells[psProductCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    PortionCodeFound = true;
            }

            // A match on the name column or the case-barcode column sets CodeFound. The row is
            // then priced from its Quantity, YourBarcode and Qty fields.
            bool CodeFound = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInventory.Columns[psProductName.Name].DataPropertyName + " = '" + dgvInventory.CurrentRow.Cells[psProductCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    CodeFound = true;
            }

            // Case-barcode match: this shares CodeFound with the name match, so both are priced
            // the same way.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInventory.Columns[psCaseBarCode.Name].DataPropertyName + " = '" + dgvInventory.CurrentRow.Cells[psProductCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    CodeFound = true;
            }

            // A match on the auto-summary name column or the internal-barcode column sets
            // AutoSummaryCodeFound. Its multiplier and price then come from the psMultiplier
            // column and the AutoSummaryprice field.
            bool AutoSummaryCodeFound = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInventory.Columns[psAutoSummaryName.Name].DataPropertyName + " = '" + dgvInventory.CurrentRow.Cells[psProductCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    AutoSummaryCodeFound = true;
            }

            // Internal-barcode match: this sets AutoSummaryCodeFound, not InternalBarCodeFound.
            // InternalBarCodeFound is set only by the units lookup further down.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInventory.Columns[psInternalBarCode.Name].DataPropertyName + " = '" + dgvInventory.CurrentRow.Cells[psProductCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    AutoSummaryCodeFound = true;
            }

            // Plain product-code and real-barcode matches set no flag, so they fall through to the
            // standard-price branch below.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInventory.Columns[psProductCode.Name].DataPropertyName + " = '" + dgvInventory.CurrentRow.Cells[psProductCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInventory.Columns[psRealBarCode.Name].DataPropertyName + " = '" + dgvInventory.CurrentRow.Cells[psProductCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            // IMEI match. With exactly one row, the Action field is compared with YourBarcode and
            // with the auto-summary column to choose the same pricing flag as an alternate-code
            // match. Two or more IMEI rows set no flag and go to the batch grid.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = dgvInventory.Columns[psIMEI.Name].DataPropertyName + " = '" + dgvInventory.CurrentRow.Cells[psProductCode.Name].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                // Both comparisons convert with Convert.ToInt32, so the Action, YourBarcode and
                // auto-summary fields must hold whole numbers here.
                if (dt.Rows.Count == 1)
                {
                    if (Convert.ToInt32(dt.Rows[0]["Action"].ToString()) == Convert.ToInt32(dt.Rows[0]["YourBarcode"].ToString()))
                        CodeFound = true;
                    if (Convert.ToInt32(dt.Rows[0]["Action"].ToString()) == Convert.ToInt32(dt.Rows[0][dgvInventory.Columns[psAutoSummaryName.Name].DataPropertyName].ToString()))
                        AutoSummaryCodeFound = true;
                }
            }

            // Last non-scale fallback, tried only for a non-empty code. It runs a separate
            // units-by-barcode query using the warehouse combo's value, not the per-row
            // WarehouseID.
            bool InternalBarCodeFound = false;
            if (dt.Rows.Count == 0 && dgvInventory.CurrentRow.Cells[psProductCode.Name].FormattedValue.ToString() != "")
            {
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[psProductCode.Name].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                // A single unit row gives the multiplier in Qty and becomes the new data source.
                // For example, a carton unit with multiplier 12 gives Qty = 12, which later scales
                // the prices.
                if (dt.Rows.Count == 1)
                {
                    Qty = General.Val(dt.Rows[0][dgvInventory.Columns[psMultiplier.Name].DataPropertyName].ToString());
                    InternalBarCodeFound = true;
                    dv = dt.DefaultView;
                }
                else if (dt.Rows.Count > 1)
                {
                    // Several unit rows for one barcode are ambiguous, so the method stops without
                    // changing the row.
                    return;
                }
            }

            // Scale barcodes are tried only when nothing has matched yet and the business type is
            // Wholesale or Distribution.
            if (dt.Rows.Count == 0)
                if (PortionCodeFound == false && InternalBarCodeFound == false && (MainSettings.BusinessType == "Wholesale" || MainSettings.BusinessType == "Distribution"))
                {

                    // The branches are checked in order. The configured scale format is tested
                    // first, then the fixed prefix rules, so a configured 13-digit format takes
                    // precedence over the "21" and "2" prefix rules below. Each parser takes
                    // Barcode by ref, turns it into the item code and outputs a weight or a price.
                    if (Barcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "[X][QQQQQ][PPPPP][C]") //Qty Weighing Machine 5 Digit Barcodes
                    {
                        General.GetQtyAndBarcodeWhegingBarcode(ref Barcode, ref WeighedQty, true);
                        dgvInventory.CurrentRow.Cells[psProductCode.Name].Value = Barcode;
                    }
                    else if (Barcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "[X][PPPPP][QQQQQ][C]")//Price Weighing Machine No Start Bit
                    {
                        // Price parsers leave the weight at 0 when it is not in the barcode. It is
                        // then set to 1, so the line is one unit at the scanned price.
                        General.GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref GrossPrice, true, ref WeighedQty);
                        if (WeighedQty == 0)
                            WeighedQty = 1;
                        dgvInventory.CurrentRow.Cells[psProductCode.Name].Value = Barcode;
                    }
                    else if (Barcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "[QPPPPP][PPPPP][C]])")//Price Weighing Machine Starting with 0,1,2,3,4
                    {
                        // For this format the first digit picks the parser: 0 to 5 parses a
                        // quantity and 6 to 9 parses a price. A non-digit first character throws,
                        // the error is swallowed, and IsQtyWeighing stays 0, so it is parsed as a
                        // quantity. For example, a barcode starting with 7 goes to the price
                        // parser.
                        int IsQtyWeighing = 0;
                        try
                        {
                            IsQtyWeighing = Convert.ToInt32(Barcode.Substring(0, 1));
                        }
                        catch (Exception)
                        {

                        }
                        if (IsQtyWeighing >= 0 && IsQtyWeighing < 6)
                        {
                            General.GetQtyAndBarcodeWhegingBarcode(ref Barcode, ref WeighedQty, true);
                            dgvInventory.CurrentRow.Cells[psProductCode.Name].Value = Barcode;
                        }
                        else if (IsQtyWeighing >= 6 && IsQtyWeighing < 10)
                        {
                            General.GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref GrossPrice, true, ref WeighedQty);
                            if (WeighedQty == 0)
                                WeighedQty = 1;
                            dgvInventory.CurrentRow.Cells[psProductCode.Name].Value = Barcode;
                        }
                    }
                    else if (Barcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "[PPPPP][C][X]")//Price Weighing Machine No Starting Bits and No Start Bit
                    {
                        General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref Barcode, ref GrossPrice, true, ref WeighedQty);
                        if (WeighedQty == 0)
                            WeighedQty = 1;
                        dgvInventory.CurrentRow.Cells[psProductCode.Name].Value = Barcode;
                    }
                    else if (Barcode.Length == 14 && Barcode.Substring(0, 3) == "221")
                    {
                        // Fixed prefix rules. At 14 digits, a "221" prefix parses a quantity and a
                        // "21" prefix parses a price. These cannot overlap, because "221" starts
                        // with "22".
                        General.GetQtyAndBarcodeWhegingBarcode(ref Barcode, ref WeighedQty, false);
                        dgvInventory.CurrentRow.Cells[psProductCode.Name].Value = Barcode;
                    }
                    else if (Barcode.Length == 14 && Barcode.Substring(0, 2) == "21")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref GrossPrice, false, ref WeighedQty);
                        if (WeighedQty == 0)
                            WeighedQty = 1;
                        dgvInventory.CurrentRow.Cells[psProductCode.Name].Value = Barcode;
                    }
                    else if (Barcode.Length == 13 && Barcode.Substring(0, 2) == "21")
                    {
                        // At 13 digits, "21" is tested before the broader "2" rule. So "21..."
                        // parses a quantity, while "25..." falls to the price rule below.
                        General.GetQtyAndBarcodeWhegingBarcode(ref Barcode, ref WeighedQty, false);
                        dgvInventory.CurrentRow.Cells[psProductCode.Name].Value = Barcode;
                    }
                    else if (Barcode.Length == 13 && Barcode.Substring(0, 1) == "2")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref GrossPrice, false, ref WeighedQty);
                        if (WeighedQty == 0)
                            WeighedQty = 1;
                        dgvInventory.CurrentRow.Cells[psProductCode.Name].Value = Barcode;
                    }
                    else if (Barcode.Length > 14 && Barcode.Substring(0, 2) == "21")
                    {
                        // Codes longer than 14 digits that start with "21" are parsed as price
                        // barcodes.
                        General.GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref GrossPrice, false, ref WeighedQty);
                        if (WeighedQty == 0)
                            WeighedQty = 1;
                        dgvInventory.CurrentRow.Cells[psProductCode.Name].Value = Barcode;
                    }

                    // Re-queries with the code now in the cell, which is the stripped item code if
                    // a parser ran, or the original text if no branch applied. No row filter is
                    // applied, so every row returned by the query counts.
                    dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[psProductCode.Name].FormattedValue.ToString(), ProductName, WarehouseID, VOUCHERTYPE, false).DefaultView;
                    dt = dv.ToTable();

                    // When only scale-marked items may be scanned, a single match without
                    // IsWeighingScale is rejected like a wrong barcode: the cell and txtData are
                    // cleared, the error sound plays and the optional stop dialog is shown.
                    if (InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems)
                        if (dt.Rows.Count == 1)
                        {
                            if (!Convert.ToBoolean(dt.Rows[0]["IsWeighingScale"].ToString()))
                            {
                                dgvInventory.CurrentCell.Value = "";
                                txtData.Text = "";
                                try
                                {
                                    // The sound file is read from the Sounds folder under the
                                    // current directory. Any failure to play it is ignored, so a
                                    // missing file does not block billing.
                                    System.Media.SoundPlayer Player = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + "\\Sounds\\Error.wav");
                                    Player.Play();
                                }
                                catch (Exception)
                                {
                                }
                                // The stop-scanning dialog is modal, so scanning pauses until the
                                // user dismisses it.
                                if (InventorySettings.StopScanningOnWrongBarcodeInSales)
                                {
                                    PelneTo.frmStopScanning frmStopScanning = new PelneTo.frmStopScanning();
                                    frmStopScanning.ShowDialog();
                                }
                                return;
                            }
                        }
                }

            // An unresolved code with popup search enabled and non-empty txtData opens the search
            // popup instead of the wrong-barcode handling.
            if (dt.Rows.Count == 0)
            {
                if (InventorySettings.UsePopupWindowForItemSearch)
                {
                    if (txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow(lblproductName.Text.Trim());
                        return;
                    }
                }
            }

            // Wrong barcode: the entered code and txtData are cleared, so the next scan starts
            // fresh, and the row is left unfilled.
            if (dt.Rows.Count == 0)
            {
                dgvInventory.CurrentCell.Value = "";
                txtData.Text = "";
                try
                {
                    System.Media.SoundPlayer Player = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + "\\Sounds\\Error.wav");
                    Player.Play();
                }
                catch (Exception)
                {
                }
                if (InventorySettings.StopScanningOnWrongBarcodeInSales)
                {
                    PelneTo.frmStopScanning frmStopScanning = new PelneTo.frmStopScanning();
                    frmStopScanning.ShowDialog();
                }
            }
            else if (dt.Rows.Count > 1)
            {
                // Several products match, so the batch grid opens for the first row's product,
                // captioned as name-size, and the user chooses there.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()), dt.Rows[0][dgvInventory.Columns[psProductName.Name].DataPropertyName].ToString() + "-" + dt.Rows[0]["SizeName"].ToString());
            }
            else
            {
                // The duplicate warning applies only with auto-increment off. With auto-increment
                // on, a repeated item is merged into its existing row further down instead. A true
                // result from CheckDuplicateItem stops the fill.
                if (chkDuplicationMessage.Checked && chkAutoIncrement.Checked == false)
                    if (CheckDuplicateItem(dt.Rows[0][dgvInventory.Columns[psProductCode.Name].DataPropertyName].ToString(), dt.Rows[0][dgvInventory.Columns[psUOMID.Name].DataPropertyName].ToString())) return;

                // An expiry date on or before today plays the expired sound and asks Yes/No with
                // No as the default. Answering No leaves the row unfilled.
                if (Convert.ToDateTime(dt.Rows[0][dgvInventory.Columns[psExpiryDate.Name].DataPropertyName].ToString()) <= DateTime.Today.Date)
                {
                    try
                    {
                        System.Media.SoundPlayer Player = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + "\\Sounds\\Expired.wav");
                        Player.Play();
                    }
                    catch (Exception)
                    {
                    }
                    if (General.ShowMessageBox("Product is Expired " + Convert.ToDateTime(dt.Rows[0][dgvInventory.Columns[psExpiryDate.Name].DataPropertyName].ToString()).ToShortDateString() + "\n Do you really want to continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return;
                    }
                }

                // With BlockHoldItems on, a positive count from CheckHoldItems for the matched key
                // rejects the product after a message.
                if (InventorySettings.BlockHoldItems)
                {
                    if (dt.Rows.Count > 0)
                    {
                        if (CheckHoldItems(Convert.ToInt64(dt.Rows[0][dgvInventory.Columns[psAction.Name].DataPropertyName].ToString())) > 0)
                        {
                            General.ShowMessageBox("Product is On Hold", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                    }
                }

                // Copies the matched row into the grid. Most values are read through each grid
                // column's DataPropertyName, so renaming a data column means changing the grid
                // binding too. psUOM and psUOMID are set here and may be overwritten below
                // according to the match flags.
                dgvInventory.CurrentRow.Cells[psProductName.Name].Value = dt.Rows[0][dgvInventory.Columns[psProductName.Name].DataPropertyName].ToString();
                dgvInventory.CurrentRow.Cells[psBatchName.Name].Value = dt.Rows[0]["SizeName"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells[Product.Name].Value = dgvInventory.CurrentRow.Cells[psProductName.Name].Value;
                dgvInventory.CurrentRow.Cells[ProductBatchID.Name].Value = dt.Rows[0]["ProductBatchID"].ToString();
                dgvInventory.CurrentRow.Cells[UnitID.Name].Value = dt.Rows[0]["UnitID"].ToString();
                dgvInventory.CurrentRow.Cells[psProductCode.Name].Value = dt.Rows[0][dgvInventory.Columns[psProductCode.Name].DataPropertyName].ToString();
                dgvInventory.CurrentRow.Cells[psTitling.Name].Value = dt.Rows[0][dgvInventory.Columns[psTitling.Name].DataPropertyName].ToString();
                dgvInventory.CurrentRow.Cells[psAction.Name].Value = dt.Rows[0][dgvInventory.Columns[psAction.Name].DataPropertyName].ToString();
                dgvInventory.CurrentRow.Cells[psRealBarCode.Name].Value = dt.Rows[0][dgvInventory.Columns[psRealBarCode.Name].DataPropertyName].ToString();
                dgvInventory.CurrentRow.Cells[psUOM.Name].Value = dt.Rows[0]["UnitID"].ToString();
                dgvInventory.CurrentRow.Cells[psUOMID.Name].Value = dt.Rows[0][dgvInventory.Columns[psUOMID.Name].DataPropertyName].ToString();
                dgvInventory.CurrentRow.Cells[psPrimaryUOM.Name].Value = dt.Rows[0][dgvInventory.Columns[psPrimaryUOM.Name].DataPropertyName].ToString();
                dgvInventory.CurrentRow.Cells[psProductType.Name].Value = dt.Rows[0][dgvInventory.Columns[psProductType.Name].DataPropertyName].ToString();
                dgvInventory.CurrentRow.Cells[psRemarks.Name].Value = dt.Rows[0][dgvInventory.Columns[psRemarks.Name].DataPropertyName].ToString();
                dgvInventory.CurrentRow.Cells[psIMEI.Name].Value = dt.Rows[0][dgvInventory.Columns[psIMEI.Name].DataPropertyName].ToString();
                dgvInventory.CurrentRow.Cells[psExpiryDate.Name].Value = dt.Rows[0][dgvInventory.Columns[psExpiryDate.Name].DataPropertyName].ToString();
                // Name or case-code match: the unit cells take the ProductCode and YourBarcode
                // fields, the multiplier comes from Quantity and the rate from the Qty field.
                if (CodeFound)
                {
                    dgvInventory.CurrentRow.Cells[psUOM.Name].Value = dt.Rows[0]["ProductCode"].ToString();
                    dgvInventory.CurrentRow.Cells[psUOMID.Name].Value = dt.Rows[0]["YourBarcode"].ToString();
                    Qty = Convert.ToDouble(General.Val(dt.Rows[0]["Quantity"].ToString()));
                    dgvInventory.CurrentRow.Cells[pnRate.Name].Value = General.Val(dt.Rows[0]["Qty"].ToString()).ToString(General.GetNumericFormat());
                }
                // Auto-summary or internal-barcode filter match: the unit cells take the
                // product-code and auto-summary columns, the multiplier comes from the
                // psMultiplier column and the rate from AutoSummaryprice.
                if (AutoSummaryCodeFound)
                {
                    dgvInventory.CurrentRow.Cells[psUOM.Name].Value = dt.Rows[0][dgvInventory.Columns[psProductCode.Name].DataPropertyName].ToString();
                    dgvInventory.CurrentRow.Cells[psUOMID.Name].Value = dt.Rows[0][dgvInventory.Columns[psAutoSummaryName.Name].DataPropertyName].ToString();
                    Qty = Convert.ToDouble(General.Val(dt.Rows[0][dgvInventory.Columns[psMultiplier.Name].DataPropertyName].ToString()));
                    dgvInventory.CurrentRow.Cells[pnRate.Name].Value = General.Val(dt.Rows[0]["AutoSummaryprice"].ToString()).ToString(General.GetNumericFormat());
                }
                // A positive InternalBarCodeMultiplier from the units lookup replaces the rate.
                if (InternalBarCodeFound && General.Val(dt.Rows[0]["InternalBarCodeMultiplier"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells[pnRate.Name].Value = General.Val(dt.Rows[0]["InternalBarCodeMultiplier"].ToString()).ToString(General.GetNumericFormat());
                }
                // If no branch left a non-zero rate, the Qty field is used as the rate whenever it
                // is positive.
                if (General.Val(dgvInventory.CurrentRow.Cells[pnRate.Name].Value) == 0 && General.Val(dt.Rows[0]["Qty"].ToString()) > 0)
                    dgvInventory.CurrentRow.Cells[pnRate.Name].Value = General.Val(dt.Rows[0]["Qty"].ToString()).ToString(General.GetNumericFormat());

                // The Qty cell is tagged "2", and the gross-price cell takes the Multiplier field.
                dgvInventory.CurrentRow.Cells[this.Qty.Name].Tag = "2";
                dgvInventory.CurrentRow.Cells[this.WarehouseID.Name].Value = dt.Rows[0]["WarehouseID"].ToString();
                dgvInventory.CurrentRow.Cells[pnGrossPrice.Name].Value = dt.Rows[0]["Multiplier"].ToString();
                dgvInventory.CurrentRow.Cells[pnAmount.Name].Value = dt.Rows[0][dgvInventory.Columns[pnAmount.Name].DataPropertyName].ToString();
                // With a multiplier, the amount becomes the Qty field times Qty. For example, 2.50
                // × 12 = 30. Later steps may still replace it.
                if (Qty > 0)
                {
                    dgvInventory.CurrentRow.Cells[pnAmount.Name].Value = General.Val(dt.Rows[0]["Qty"].ToString()) * Qty;
                }
                // The quantity starts from the Quantity field. The default-quantity setting and
                // WeighedQty below can replace it.
                dgvInventory.CurrentRow.Cells[this.Qty.Name].Value = dt.Rows[0]["Quantity"].ToString();
                dgvInventory.CurrentRow.Cells[pbUOMChanged.Name].Value = "0";
                double gWeight = 0;
                // Both the psAction and psUOMID cells are converted with Convert.ToInt32, so they
                // must hold whole numbers by this point. The unit quantity returned goes into
                // psCaseQty.
                gWeight = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells[psAction.Name].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells[psUOMID.Name].Value.ToString()));
                dgvInventory.CurrentRow.Cells[psCaseQty.Name].Value = gWeight.ToString();
                dgvInventory.CurrentRow.Cells[psCostPrice.Name].Value = General.Val(dt.Rows[0]["Qty"].ToString()).ToString(General.GetNumericFormat());

                // A non-positive WeighingScalePriceBarcode field shows the cost and LC amount
                // cells in red. Otherwise they copy the batch cell's colour, which also clears red
                // left from an earlier product on the same row.
                if (General.Val(dt.Rows[0]["WeighingScalePriceBarcode"].ToString()) <= 0)
                {
                    dgvInventory.CurrentRow.Cells[psCostPrice.Name].Style.ForeColor = Color.Red;
                    dgvInventory.CurrentRow.Cells[pnLCAmount.Name].Style.ForeColor = Color.Red;
                }
                else
                {
                    dgvInventory.CurrentRow.Cells[psCostPrice.Name].Style.ForeColor = dgvInventory.CurrentRow.Cells[psBatchName.Name].Style.ForeColor;
                    dgvInventory.CurrentRow.Cells[pnLCAmount.Name].Style.ForeColor = dgvInventory.CurrentRow.Cells[psBatchName.Name].Style.ForeColor;
                }

                // SetDefaultQty fills 1 only when the quantity cell is still blank.
                if (InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells[this.Qty.Name].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[this.Qty.Name].Value = "1";
                    }
                }
                // A scale weight always overrides the quantity. For example, a reading of 0.750
                // gives Qty 0.75.
                if (WeighedQty > 0)
                    dgvInventory.CurrentRow.Cells[this.Qty.Name].Value = WeighedQty.ToString();

                // Per-warehouse stock details are looked up only while that column is visible.
                if (dgvInventory.Columns[psWarehouseStockDetails.Name].Visible)
                {
                    dgvInventory.CurrentRow.Cells[psWarehouseStockDetails.Name].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[psAction.Name].Value.ToString(), WarehouseID.ToString());
                }
                // Name or case-code match with a zero Qty field but a multiplier: the rate is
                // StandardPrice1 × Qty and the gross price is StandardPrice × Qty. For example, 10
                // × 6 gives a rate of 60, and case qty shows 6.
                if (CodeFound)
                {
                    if (General.Val(dt.Rows[0]["Qty"].ToString()) == 0)
                    {
                        if (Qty > 0)
                        {
                            double myAmount = General.Val(dt.Rows[0]["StandardPrice1"].ToString());
                            double myGrossPrice = General.Val(dt.Rows[0]["StandardPrice"].ToString());
                            dgvInventory.CurrentRow.Cells[pnRate.Name].Value = myAmount * Qty;
                            dgvInventory.CurrentRow.Cells[pnGrossPrice.Name].Value = myGrossPrice * Qty;
                            dgvInventory.CurrentRow.Cells[psCaseQty.Name].Value = Qty.ToString();
                        }
                    }
                }
                else if (AutoSummaryCodeFound)
                {
                    // Same scaling for auto-summary matches when AutoSummaryprice is zero, using
                    // the InternalBarCodeStandardPrice fields.
                    if (General.Val(dt.Rows[0]["AutoSummaryprice"].ToString()) == 0)
                    {
                        if (Qty > 0)
                        {
                            double myAmount = General.Val(dt.Rows[0]["InternalBarCodeStandardPrice1"].ToString());
                            double myGrossPrice = General.Val(dt.Rows[0]["InternalBarCodeStandardPrice"].ToString());
                            dgvInventory.CurrentRow.Cells[pnRate.Name].Value = myAmount * Qty;
                            dgvInventory.CurrentRow.Cells[pnGrossPrice.Name].Value = myGrossPrice * Qty;
                            dgvInventory.CurrentRow.Cells[psCaseQty.Name].Value = Qty.ToString();
                        }
                    }
                }
                else
                {
                    // Standard matches: a positive internal-barcode multiplier sets the rate.
                    // Otherwise a multiplier scales both standard prices. With neither, the rate
                    // is StandardPrice as is.
                    if (InternalBarCodeFound && General.Val(dt.Rows[0]["InternalBarCodeMultiplier"].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells[pnRate.Name].Value = General.Val(dt.Rows[0]["InternalBarCodeMultiplier"].ToString()).ToString(General.GetNumericFormat());
                    }
                    else if (Qty > 0)
                    {
                        double myAmount = General.Val(dt.Rows[0]["StandardPrice1"].ToString());
                        double myGrossPrice = General.Val(dt.Rows[0]["StandardPrice"].ToString());
                        dgvInventory.CurrentRow.Cells[pnRate.Name].Value = myAmount * Qty;
                        dgvInventory.CurrentRow.Cells[pnGrossPrice.Name].Value = myGrossPrice * Qty;
                        // nla_Stdsalesprice is recorded only for this one database ID value. For
                        // any other database it stays 0.
                        if (General.DBID_VALUE == "1cbfd680-3357-4994-a6db-a1a98c9e45fb")
                            nla_Stdsalesprice = myAmount * Qty;
                        dgvInventory.CurrentRow.Cells[psCaseQty.Name].Value = Qty.ToString();
                    }
                    else
                    {
                        // With no multiplier, the rate is StandardPrice unscaled. StandardPrice1
                        // is kept only in nla_Stdsalesprice for the one database ID.
                        dgvInventory.CurrentRow.Cells[pnRate.Name].Value = General.Val(dt.Rows[0]["StandardPrice"].ToString()).ToString(General.GetNumericFormat());

                        if (General.DBID_VALUE == "1cbfd680-3357-4994-a6db-a1a98c9e45fb")
                            nla_Stdsalesprice = General.Val(dt.Rows[0]["StandardPrice1"].ToString());
                    }
                }

                // With any multiplier, the gross price and amount are recomputed from the standard
                // prices regardless of match type. This replaces the Qty-field amount set earlier,
                // for example 10 × 12 = 120.
                if (Qty > 0)
                {
                    double Amount = General.Val(dt.Rows[0]["StandardPrice1"].ToString());
                    double GrossPriceValue = General.Val(dt.Rows[0]["StandardPrice"].ToString());

                    dgvInventory.CurrentRow.Cells[pnGrossPrice.Name].Value = GrossPriceValue * Qty;
                    dgvInventory.CurrentRow.Cells[pnAmount.Name].Value = Amount * Qty;

                    dgvInventory.CurrentRow.Cells[psCaseQty.Name].Value = Qty.ToString();
                }

                // Batch-maintained products matched by a plain code, whose CostPrice field differs
                // from the Action field, load unit details for that pair, and the psUOMID cell is
                // set to the CostPrice field.
                if (Convert.ToInt32(dt.Rows[0]["IsBatchMaintained"].ToString()) > 0 && InternalBarCodeFound == false && CodeFound == false && AutoSummaryCodeFound == false && PortionCodeFound == false && dt.Rows[0]["CostPrice"].ToString() != dt.Rows[0]["Action"].ToString())
                {
                    DataSet ds = new DataSet();
                    ds = new UnitofMeasures().LoadUnitDetails(dt.Rows[0]["CostPrice"].ToString(), dt.Rows[0]["Action"].ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[psUOM.Name].Value = ds.Tables[0].Rows[0]["UnitID"].ToString();
                        // The unit's Qty becomes the multiplier. When that value is positive, the
                        // rate cell is set to the same value.
                        Qty = Convert.ToDouble(ds.Tables[0].Rows[0]["Qty"].ToString());
                        if (Convert.ToDouble(ds.Tables[0].Rows[0]["Qty"]) > 0)
                            dgvInventory.CurrentRow.Cells[pnRate.Name].Value = Convert.ToDouble(ds.Tables[0].Rows[0]["Qty"]).ToString(General.GetNumericFormat());
                        else
                        {
                            if (Qty > 0)
                                dgvInventory.CurrentRow.Cells[pnRate.Name].Value = (General.Val(dt.Rows[0]["Qty"].ToString()) * Qty).ToString(General.GetNumericFormat());
                        }
                    }
                    // This runs even when no unit rows came back, so the unit ID cell always takes
                    // the CostPrice field in this branch.
                    dgvInventory.CurrentRow.Cells[psUOMID.Name].Value = dt.Rows[0]["CostPrice"].ToString();

                    if (Qty > 0)
                    {
                        dgvInventory.CurrentRow.Cells[pnAmount.Name].Value = General.Val(dt.Rows[0]["StandardPrice1"].ToString()) * Qty;
                        dgvInventory.CurrentRow.Cells[pnGrossPrice.Name].Value = General.Val(dt.Rows[0]["StandardPrice"].ToString()) * Qty;
                        dgvInventory.CurrentRow.Cells[psCaseQty.Name].Value = Qty.ToString();
                    }
                }

                // VAT: for the one database ID it comes from the product. Elsewhere it comes from
                // the product only on Restricted invoices and is 0 otherwise.
                if (General.DBID_VALUE == "1cbfd680-3357-4994-a6db-a1a98c9e45fb")
                {
                    dgvInventory.CurrentRow.Cells[pnVatPercent.Name].Value = Convert.ToDouble(dt.Rows[0]["VatPercentage"]).ToString("0.00");
                }
                else
                {
                    //If the sales invoice is restricted then the existing VAT will be considered
                    if (FORMTYPE == "Restricted" || InitialFormType == "Restricted")
                    {
                        dgvInventory.CurrentRow.Cells[pnVatPercent.Name].Value = Convert.ToDouble(dt.Rows[0]["VatPercentage"]).ToString("0.00");

                        // For a second database ID, a positive VAT carried from an old quote
                        // replaces the product's rate on Restricted invoices.
                        if (General.DBID_VALUE == "755a84bb-c7bd-4b8f-9e66-79b18fcb2971" && OldQuoteVatPercentage > 0)
                        {
                            dgvInventory.CurrentRow.Cells[pnVatPercent.Name].Value = OldQuoteVatPercentage.ToString("0.00");
                        }
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells[pnVatPercent.Name].Value = "0";
                    }
                }

                // Looks up a price for the selected price category, product key and unit. A zero
                // result means there is no category price, and the category discount is used
                // instead.
                double myPriceCategoryPrice = 0;
                myPriceCategoryPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[psAction.Name].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[psUOMID.Name].Value));
                double myPriceCategoryDiscount = 0;
                // Without a category price, the category discount is written to the Discount cell.
                // The scheme steps below may replace it.
                if (myPriceCategoryPrice == 0)
                {
                    myPriceCategoryDiscount = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[psAction.Name].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[psUOMID.Name].Value));
                    dgvInventory.CurrentRow.Cells[this.Discount.Name].Value = myPriceCategoryDiscount;
                }

                // The rate before any category or scheme override is kept in pbOldStandardNetRate,
                // so the standard rate can still be read after a special price replaces it.
                double myRate = 0;
                myRate = Convert.ToDouble(dgvInventory.CurrentRow.Cells[pnRate.Name].Value);
                dgvInventory.CurrentRow.Cells[pbOldStandardNetRate.Name].Value = myRate;
                // A category price replaces the rate. A positive scheme discount then sets the
                // discount type to P and copies the rate into the discount-amount cell.
                if (myPriceCategoryPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells[pnRate.Name].Value = myPriceCategoryPrice;
                    myRate = Convert.ToDouble(dgvInventory.CurrentRow.Cells[pnRate.Name].Value);

                    if (General.DBID_VALUE == "1cbfd680-3357-4994-a6db-a1a98c9e45fb")
                        nla_Stdsalesprice = myPriceCategoryPrice;

                    // LoadSchemeDiscount sets the form field SchemeDiscount, which is read right
                    // after the call. The field therefore has to be reloaded for each product.
                    if (InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()));
                        if (SchemeDiscount > 0)
                        {
                            myPriceCategoryDiscount = SchemeDiscount;
                            dgvInventory.CurrentRow.Cells[psDiscountType.Name].Value = "P";
                            dgvInventory.CurrentRow.Cells[pnDiscountAmount.Name].Value = myRate;
                        }
                    }
                    dgvInventory.CurrentRow.Cells[this.Discount.Name].Value = myPriceCategoryDiscount;
                }
                // Scheme handling runs here whether or not a category price applied. A positive
                // scheme discount sets discount type A and skips the special-price and
                // quantity-discount steps entirely.
                if (InventorySettings.MaintainSchemes)
                {
                    bool SpecialSchemePriceApplied = false;
                    LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()));
                    if (SchemeDiscount > 0)
                    {
                        myPriceCategoryDiscount = SchemeDiscount;
                        dgvInventory.CurrentRow.Cells[psDiscountType.Name].Value = "A";
                        SpecialSchemePriceApplied = true;
                    }
                    dgvInventory.CurrentRow.Cells[this.Discount.Name].Value = myPriceCategoryDiscount;
                    // With no flat scheme discount, special scheme prices and quantity discounts
                    // are tried, in that order.
                    if (SchemeDiscount == 0)
                    {
                        double SchemeRate = 0;
                        bool ApplySchemePrice = true;

                        // A special-price row stores its rate, quantity limit and price tag on the
                        // grid row. With no row, the scheme cells are cleared and the price tag is
                        // set to empty.
                        DataTable dtSchemeDiscount = new DataTable();
                        //Special Prices
                        dtSchemeDiscount = SelectQtyLimitSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[psAction.Name].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[psUOMID.Name].Value));
                        // A special-price row also sets the discount type to A.
                        if (dtSchemeDiscount.Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells[pbSpecialSchemeRate.Name].Value = dtSchemeDiscount.Rows[0]["SpecialSchemeRate"].ToString();
                            dgvInventory.CurrentRow.Cells[pbSpecialSchemeQtyLimit.Name].Value = dtSchemeDiscount.Rows[0]["QtyLimit"].ToString();
                            dgvInventory.CurrentRow.Cells[pbPriceTag.Name].Value = dtSchemeDiscount.Rows[0]["PriceTag"].ToString();
                            dgvInventory.CurrentRow.Cells[psDiscountType.Name].Value = "A";
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells[pnSchemeDiscount.Name].Value = "0";
                            dgvInventory.CurrentRow.Cells[pnDiscountAmount.Name].Value = "0";
                            dgvInventory.CurrentRow.Cells[pbPriceTag.Name].Value = "";
                        }

                        // Limit check: tag not "0", no quantity limit and a positive special rate.
                        // If CheckSpecialSpriceLimitReached returns true, the special price is
                        // skipped and the scheme is still marked applied, so no quantity discount
                        // is tried either. Empty cells read as 0 through the "0" prefix.
                        if (dgvInventory.CurrentRow.Cells[pbPriceTag.Name].Value.ToString().Equals("0") == false
                            && Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells[pbSpecialSchemeQtyLimit.Name].Value) == 0
                            && Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells[pbSpecialSchemeRate.Name].Value) > 0)
                        {
                            if (CheckSpecialSpriceLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells[pbSpecialSchemeRate.Name].Value), dgvInventory.CurrentRow.Index))
                            {
                                ApplySchemePrice = false;
                                SpecialSchemePriceApplied = true;
                            }
                        }

                        // The special price replaces the rate, zeroes the cash cell and keeps the
                        // pre-override rate in pbOldStandardNetRate.
                        if (ApplySchemePrice)
                            if (!dgvInventory.CurrentRow.Cells[pbPriceTag.Name].Value.ToString().Equals("0"))
                            {
                                SchemeRate = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[psAction.Name].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[psUOMID.Name].Value));
                                if (SchemeRate > 0)
                                {
                                    dgvInventory.CurrentRow.Cells[pnRate.Name].Value = SchemeRate.ToString(General.GetNumericFormat());
                                    dgvInventory.CurrentRow.Cells[pnCash.Name].Value = "0";
                                    dgvInventory.CurrentRow.Cells[pbOldStandardNetRate.Name].Value = myRate;
                                }
                            }

                        // For the second database ID, a row sold at a positive special price is
                        // labelled Special in the cash/bank type cell.
                        if (General.DBID_VALUE == "755a84bb-c7bd-4b8f-9e66-79b18fcb2971")
                        {
                            if (SchemeRate > 0)
                                dgvInventory.CurrentRow.Cells[psCashBankType.Name].Value = "Special";
                        }

                        // Nothing applied yet: a "0" tag with a positive special rate goes to
                        // ApplySpecialSpriceExactQtyLimitReached. Any other tag loads a
                        // quantity-discount scheme.
                        if (SchemeRate == 0 && !SpecialSchemePriceApplied)
                        {
                            if (dgvInventory.CurrentRow.Cells[pbPriceTag.Name].Value.ToString().Equals("0"))
                            {
                                if (Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells[pbSpecialSchemeRate.Name].Value) > 0)
                                {
                                    ApplySpecialSpriceExactQtyLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells[pbSpecialSchemeRate.Name].Value), dgvInventory.CurrentRow.Index);
                                }
                            }
                            else
                            {
                                // A quantity-discount row stores its rate and limit and marks the
                                // row as QtyDiscount.
                                DataTable dtQtyDiscount = new DataTable();
                                dtQtyDiscount = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells[psAction.Name].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[psUOMID.Name].Value));
                                if (dtQtyDiscount.Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells[pbSpecialSchemeRate.Name].Value = dtQtyDiscount.Rows[0]["SpecialSchemeRate"].ToString();
                                    dgvInventory.CurrentRow.Cells[pbSpecialSchemeQtyLimit.Name].Value = dtQtyDiscount.Rows[0]["QtyLimit"].ToString();
                                    dgvInventory.CurrentRow.Cells[pnSchemeApplyType.Name].Value = "QtyDiscount";
                                    // The discount is applied, and the row labelled Scheme, only
                                    // when both the rate and the limit are positive. For example,
                                    // rate 5 with limit 0 only stores the values.
                                    if (Convert.ToInt32("0" + dtQtyDiscount.Rows[0]["SpecialSchemeRate"].ToString()) > 0 && Convert.ToInt32("0" + dtQtyDiscount.Rows[0]["QtyLimit"].ToString()) > 0)
                                    {
                                        ApplyQtyDiscount(Convert.ToInt32("0" + dtQtyDiscount.Rows[0]["SpecialSchemeRate"].ToString()), Convert.ToInt32("0" + dtQtyDiscount.Rows[0]["QtyLimit"].ToString()), dgvInventory.CurrentRow.Index);
                                        dgvInventory.CurrentRow.Cells[psSchemeAppliedTypeName.Name].Value = "Scheme";
                                    }
                                }
                            }
                        }
                    }
                }

                // This flag becomes true when the party's last sales rate replaces the rate. It
                // controls the tax conversion and the net-rate fill further down.
                bool IsLastSupplierDefaulted = false;

                // The standard net rate starts as a copy of the rate after all scheme steps,
                // before the last-rate and tax adjustments.
                dgvInventory.CurrentRow.Cells[pnStandardNetRate.Name].Value = dgvInventory.CurrentRow.Cells[pnRate.Name].Value;

                // Last rates apply only to a real customer party: not the default customer and not
                // a cash or bank ledger.
                if (InventorySettings.LoadCustomerLastRate)
                {
                    if (Convert.ToInt64(cbParty.SelectedValue) != AccountsSettings.DefaultCustomerLedgerID)
                    {
                        if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false && new CydaVo.Masters.AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                        {
                            double PartyLastRate = 0;
                            try
                            {
                                PartyLastRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[psAction.Name].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[psUOMID.Name].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }

                            // Lookup errors leave the rate at 0, which is ignored. A positive last
                            // rate goes into the net-rate cell when that column is visible, and
                            // into the rate cell otherwise.
                            if (General.Val(PartyLastRate) > 0)
                            {
                                if (dgvInventory.Columns[psNetRate.Name].Visible)
                                {
                                    dgvInventory.CurrentRow.Cells[psNetRate.Name].Value = PartyLastRate;
                                }
                                else
                                {
                                    dgvInventory.CurrentRow.Cells[pnRate.Name].Value = PartyLastRate;
                                }
                                IsLastSupplierDefaulted = true;
                            }
                        }
                    }
                }

                // A price read from a scale barcode overrides both the rate and the net rate,
                // winning over category, scheme and last-rate prices.
                if (GrossPrice > 0)
                {
                    dgvInventory.CurrentRow.Cells[pnRate.Name].Value = General.GetFormattedValue(GrossPrice);
                    dgvInventory.CurrentRow.Cells[pnStandardNetRate.Name].Value = General.GetFormattedValue(GrossPrice);
                }

                double DefaultPrice = 0;
                double DefaultVatPercentage = 0;
                // The "0" prefix turns a blank VAT cell into 0. For example, "5" becomes "05",
                // which is 5.
                DefaultVatPercentage = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[pnVatPercent.Name].Value.ToString());

                // For databases other than the one ID, a new invoice that is not a draft and has
                // no form type gets VAT 0.
                if (General.DBID_VALUE != "1cbfd680-3357-4994-a6db-a1a98c9e45fb")
                {
                    if (FORMTYPE == "" && InitialFormType == "" && chkDraftMode.Checked == false)
                    {
                        DefaultVatPercentage = 0;
                        dgvInventory.CurrentRow.Cells[pnVatPercent.Name].Value = 0;
                    }

                    // With the tax-inclusive display off, or on with a last rate in use, the net
                    // rate is the rate grossed up by VAT. For example, 100 at 5% gives 105.
                    if (DefaultVatPercentage > 0 && chkShowRateBeforeTax.Checked == false)
                    {
                        double DefaultPriceBeforeTax = 0;
                        DefaultPriceBeforeTax = General.Val(dgvInventory.CurrentRow.Cells[pnRate.Name].Value.ToString()) * (1 + DefaultVatPercentage / 100);
                        dgvInventory.CurrentRow.Cells[pnStandardNetRate.Name].Value = General.GetFormattedValue(DefaultPriceBeforeTax);
                    }
                    else if (DefaultVatPercentage > 0 && chkShowRateBeforeTax.Checked == true && IsLastSupplierDefaulted)
                    {
                        double DefaultPriceBeforeTax = 0;
                        DefaultPriceBeforeTax = General.Val(dgvInventory.CurrentRow.Cells[pnRate.Name].Value.ToString()) * (1 + DefaultVatPercentage / 100);
                        dgvInventory.CurrentRow.Cells[pnStandardNetRate.Name].Value = General.GetFormattedValue(DefaultPriceBeforeTax);
                    }

                    // With the tax-inclusive display on and no last rate, the net rate is treated
                    // as tax-inclusive and the rate is derived from it. For example, a net rate of
                    // 105 at 5% gives a rate of 100.
                    if (DefaultVatPercentage > 0 && chkShowRateBeforeTax.Checked == true && IsLastSupplierDefaulted == false)
                    {
                        DefaultPrice = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[pnStandardNetRate.Name].Value.ToString()) / (1 + DefaultVatPercentage / 100);
                        dgvInventory.CurrentRow.Cells[pnRate.Name].Value = General.GetFormattedValue(DefaultPrice);
                    }
                }

                // Stock transfers set to use cost take the gross-price cell as the rate.
                if (FORMTYPE == "StockTransfer" && InventorySettings.UseCostForStockTransferToBranch)
                {
                    dgvInventory.CurrentRow.Cells[pnRate.Name].Value = dgvInventory.CurrentRow.Cells[pnGrossPrice.Name].Value;
                }

                // The line is saved and totalled from its price and tax columns.
                dgvInventory.CurrentRow.Cells[UnitPrice.Name].Value = dgvInventory.CurrentRow.Cells[pnRate.Name].Value;
                dgvInventory.CurrentRow.Cells[VatPerc.Name].Value = dgvInventory.CurrentRow.Cells[pnVatPercent.Name].Value;
                // The row is recalculated only after every price, VAT and quantity cell is final,
                // so CalculateRowAmount works on the finished values.
                CalculateRowAmount(-1);
                // Shows the batch name and the net rate on the pole display.
                General.ShowPoleDisplay(dgvInventory.CurrentRow.Cells[psBatchName.Name].Value.ToString(), "Rate : " + dgvInventory.CurrentRow.Cells[pnStandardNetRate.Name].Value.ToString());
                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // The product info popup refreshes only while its checkbox is ticked.
                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(dt.Rows[0]["ProductID"].ToString());
                }

                // Without qty-after-barcode or auto-increment: a priced item moves the cursor to
                // the next row, ready for the next scan, and an unpriced item stays on the rate
                // cell so a price can be typed.
                if (chkQtyAfterBarcode.Checked == false && chkAutoIncrement.Checked == false)
                {
                    if (General.Val(dgvInventory.CurrentRow.Cells[pnRate.Name].Value) > 0)
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns[pnRate.Name].Index, dgvInventory.CurrentCell.RowIndex];
                    }
                }
                else
                {
                    // Weighed or scale-priced lines are never merged into an existing row, because
                    // each scan carries its own weight or price.
                    bool IsSpecialProduct = false;
                    if (WeighedQty > 0 || GrossPrice > 0) IsSpecialProduct = true;

                    long FirstFreeRow = 0;
                    // Only rows before the first free row are searched for an existing line to
                    // merge into.
                    FirstFreeRow = dgvInventory.FirstFreeRow;

                    // Auto-increment merge: another row with the same product code and unit takes
                    // the extra quantity, and the new row is cleared.
                    if (chkAutoIncrement.Checked && !IsSpecialProduct && dgvInventory.CurrentRow.Cells[pnSchemeApplyType.Name].FormattedValue == (object)"")
                    {
                        string CaseQty = dt.Rows[0][dgvInventory.Columns[psCaseBarCode.Name].DataPropertyName].ToString();
                        string Barcode1 = dt.Rows[0][dgvInventory.Columns[psProductCode.Name].DataPropertyName].ToString();
                        string ACode = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[psUOM.Name].FormattedValue.ToString();
                        // The scanned row itself is skipped, so it never matches itself.
                        for (int i = 0; i < FirstFreeRow; i++)
                        {
                            if (i != dgvInventory.CurrentRow.Index)
                            {
                                if (dgvInventory.Rows[i].Cells[psProductCode.Name].FormattedValue.ToString() == Barcode1 && ACode == dgvInventory.Rows[i].Cells[psUOM.Name].FormattedValue.ToString())
                                {
                                    // With no case barcode, the existing row's quantity rises by
                                    // 1, or by the weight when there is one. For example, 3
                                    // becomes 4. CalculateRowAmount is called with that row
                                    // current, then the scanned row is cleared and the cursor
                                    // returns to it.
                                    if (CaseQty == "")//Update Multiplier
                                    {
                                        int Index = dgvInventory.CurrentRow.Index;
                                        double MyMultiplier = 1;
                                        if (WeighedQty > 0)
                                            MyMultiplier = WeighedQty;
                                        dgvInventory.Rows[i].Cells[this.Qty.Name].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[this.Qty.Name].Value) + MyMultiplier).ToString();
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                        CalculateRowAmount(-1);
                                        dgvInventory.ClearRow(Index);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, Index];
                                        txtData.Text = "";
                                        return;
                                    }
                                    else
                                    {
                                        // A case barcode is merged only if it is not already
                                        // listed in the existing row. The barcode is then
                                        // appended, space-separated, so the same case cannot be
                                        // counted twice.
                                        if (dgvInventory.Rows[i].Cells[psCaseBarCode.Name].FormattedValue.ToString().IndexOf(CaseQty) == -1)
                                        {
                                            double MyMultiplier = 1;
                                            if (WeighedQty > 0)
                                                MyMultiplier = WeighedQty;
                                            int Index = dgvInventory.CurrentRow.Index;
                                            dgvInventory.Rows[i].Cells[this.Qty.Name].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[this.Qty.Name].Value) + MyMultiplier).ToString();
                                            dgvInventory.Rows[i].Cells[psCaseBarCode.Name].Value = dgvInventory.Rows[i].Cells[psCaseBarCode.Name].Value + " " + CaseQty;
                                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                            CalculateRowAmount(-1);
                                            dgvInventory.ClearRow(Index);
                                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, Index];
                                            return;
                                        }
                                        else
                                        {
                                            // A case barcode that is already listed counts as a
                                            // duplicate scan: a message names the row and the new
                                            // row is cleared.
                                            General.ShowMessageBox("Duplicate Item on Row No:" + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                            txtData.Text = "";
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The net-rate cell gets nla_Stdsalesprice unless it already holds a last
                    // party rate in a visible column. In this method, that value is non-zero only
                    // for the one database ID.
                    if (!IsLastSupplierDefaulted || !dgvInventory.Columns[psNetRate.Name].Visible)
                        dgvInventory.CurrentRow.Cells[psNetRate.Name].Value = nla_Stdsalesprice;
                    // GetNextVisibleColumn picks the cursor target, starting from the batch-name
                    // column. With auto-increment on and a positive rate, the target is forced to
                    // -1 so the cursor jumps straight to the first free row for the next scan.
                    int ColumnIndex = dgvInventory.GetNextVisibleColumn(psWarehouseStockDetails.Name, dgvInventory.Columns[psBatchName.Name].Index);
                    // A -1 target sends a priced row to the first free row, and an unpriced row to
                    // its rate cell.
                    if (General.Val(dgvInventory.CurrentRow.Cells[pnRate.Name].Value) > 0 && chkAutoIncrement.Checked) { ColumnIndex = -1; }

                    if (ColumnIndex != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[ColumnIndex, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        if (General.Val(dgvInventory.CurrentRow.Cells[pnRate.Name].Value) > 0)
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns[pnRate.Name].Index, dgvInventory.CurrentCell.RowIndex];
                        }
                    }
                }

                // Save is enabled only for users who have the add right.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

                // This runs after the rights check, so with inventory transaction entry turned
                // off, Save, Edit and Delete stay disabled even for users with the add right.
                if (MainSettings.MaintainInventoryTransactionsEntry == false)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                // Restores the summary row setting captured before the row was filled.
                dgvInventory.ShowAutoSummary = IsAutoSummary;
            }
        }
    }
}
